namespace SynchronizatorECommerce2Ksiegowy.MODEL
{
    /// <summary>
    /// Pole własne (cecha) towaru: nazwa i wartość.
    /// </summary>
    public class PoleWlasne
    {
        public string Nazwa { get; set; }
        public string Wartość { get; set; }
    }
}
