namespace InsERT
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interop enum of the type library; names and order follow the type library, so names
    /// must stay unchanged.
    /// </summary>
    public enum AutentykacjaEnum
    {
        gtaAutentykacjaMieszana,
        gtaAutentykacjaWindows
    }
}
