namespace InsERT
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop enum; the identifier ties it to the type library's matching enum, so names
    /// must stay unchanged.
    /// </summary>
    [TypeIdentifier("f1e91071-83cc-4766-90ba-e038b005ace5", "InsERT.AutentykacjaEnum")]
    public enum AutentykacjaEnum
    {
        gtaAutentykacjaMieszana,
        gtaAutentykacjaWindows
    }
}
