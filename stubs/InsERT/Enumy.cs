// Stand-in for the Subiekt GT "Sfera" COM type library: the enums SubiektProvider uses that its own InsERT folder lacks.
namespace InsERT
{
    /// <summary>How GT.Uruchom treats an instance that is already running.</summary>
    public enum UruchomDopasujEnum
    {
        gtaUruchomDopasuj
    }

    /// <summary>How GT.Uruchom starts the program.</summary>
    public enum UruchomEnum
    {
        gtaUruchomWTle
    }

    /// <summary>Document kinds; the codes are those of the provider's FormyDokumentow.</summary>
    public enum SubiektDokumentEnum
    {
        gtaSubiektDokumentDowolny = 0,
        gtaSubiektDokumentFS = -2,
        gtaSubiektDokumentPAi = -16
    }

    /// <summary>Document status; values come from the provider's StatusyDokumentow (0, 1, 6, 7).</summary>
    public enum SubiektDokumentStatusEnum
    {
    }
}
