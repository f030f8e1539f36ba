namespace InsERT
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interop enum; numbering starts at zero in declaration order, so do not reorder the
    /// names.
    /// </summary>
    public enum KontrahentTypEnum
    {
        gtaKontrahentTypDostOdb,
        gtaKontrahentTypDostawca,
        gtaKontrahentTypOdbiorca
    }
}
