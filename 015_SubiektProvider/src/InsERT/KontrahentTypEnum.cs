namespace InsERT
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop enum; numbering starts at zero in declaration order, so do not reorder the
    /// names.
    /// </summary>
    [TypeIdentifier("f1e91071-83cc-4766-90ba-e038b005ace5", "InsERT.KontrahentTypEnum")]
    public enum KontrahentTypEnum
    {
        gtaKontrahentTypDostOdb,
        gtaKontrahentTypDostawca,
        gtaKontrahentTypOdbiorca
    }
}
