namespace Evrotec.Licencje.Model.Enums
{
    /// <summary>
    /// Values start at 1, so a default 0 matches no named status.
    /// </summary>
    public enum StatusLicencjiEnum
    {
        OK = 1, //wszystko jest ok, program bedzie dzialal
        Trial = 2, //program bedzie dzialal w TRIAL do podanej w liscie daty
        Brak = 3, //program nie bedzie dzialac
        Blad = 4 //w programie wystapil inny blad
    }

    public enum SlownikiEnum
    {
        ModulKsiegowy = 1,
        ModulSklepowy = 2,
        Sprzedawca = 3
    }
    
    public enum ZdarzeniaPoziomBledu
    {
        /// <summary>
        /// Starting at 0 makes INFO the default when nothing is set.
        /// </summary>
        INFO = 0,
        DEBUG = 1,
        ERROR = 2

    }
}
