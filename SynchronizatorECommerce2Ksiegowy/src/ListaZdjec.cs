namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// A product photo read from an ERP database: the product it belongs to, its id, and (where the
    /// ERP keeps the image itself) its bytes, zlib-compressed when KompresjaZLib is set.
    /// </summary>
    public class ListaZdjec
    {
        public int TowarID { get; set; }
        public int ZdjecieID { get; set; }
        public bool KompresjaZLib { get; set; }
        public byte[] DaneBinarne { get; set; }
    }
}
