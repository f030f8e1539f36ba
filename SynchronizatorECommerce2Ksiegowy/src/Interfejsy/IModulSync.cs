namespace SynchronizatorECommerce2Ksiegowy.Interfejsy
{
    /// <summary>
    /// Moduł synchronizacji z wersją programu i nazwą.
    /// </summary>
    public interface IModulSync
    {
        string Wersja { get; set; }
        string Nazwa { get; }
    }

    /// <summary>
    /// Dodatek (IDodatek) sklepu: uruchamiany przez wtyczkę sklepu.
    /// </summary>
    public interface IDodatekSklepowy
    {
    }

    /// <summary>
    /// Dodatek, który przetwarza paczkę towarów przed jej wysłaniem na sklep.
    /// </summary>
    public interface IDodatekTranslacjaPaczki
    {
    }
}
