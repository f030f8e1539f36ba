// Stand-in for the Subiekt GT "Sfera" COM type library: the interop interfaces SubiektProvider uses that its own
// InsERT folder lacks (base interfaces, the Subiekt application object, items, products).
namespace InsERT
{
    using System.Collections;

    /// <summary>Base of every Sfera object.</summary>
    public interface _GTA
    {
    }

    /// <summary>Base of every Sfera collection.</summary>
    public interface _Kolekcja
    {
    }

    /// <summary>Base of every Sfera record object (customer, document, product).</summary>
    public interface _Obiekt
    {
    }

    /// <summary>The running Subiekt instance returned by GT.Uruchom.</summary>
    public interface Subiekt : _GTA
    {
        int MagazynId { get; set; }
        Okno Okno { get; }
        Kontrahenci Kontrahenci { get; }
        SuDokumenty Dokumenty { get; }
        SuDokumentyManager SuDokumentyManager { get; }
        Towary Towary { get; }
        void Zakoncz();
    }

    /// <summary>Items of a document.</summary>
    public interface SuPozycje : _Kolekcja, _GTA
    {
        int Liczba { get; }
        SuPozycja Dodaj(object towar);
        SuPozycja DodajUslugeJednorazowa();
    }

    /// <summary>One item of a document; values are VARIANTs.</summary>
    public interface SuPozycja : _GTA
    {
        object UslJednNazwa { get; set; }
        object VatId { get; set; }
        object Jm { get; set; }
        object IloscJm { get; set; }
        object RabatProcent { get; set; }
        object CenaBruttoPoRabacie { get; set; }
        object WartoscBruttoPoRabacie { get; set; }
    }

    /// <summary>Product collection.</summary>
    public interface Towary : _Kolekcja, _GTA
    {
        Towar Dodaj(object rodzaj);
        Towar Wczytaj(object id);
        bool Istnieje(object symbol);
    }

    /// <summary>Product record.</summary>
    public interface Towar : _Obiekt, _GTA
    {
        object Identyfikator { get; }
        object Symbol { get; set; }
        object Nazwa { get; set; }
        object Opis { get; set; }
        object DostSymbol { get; set; }
        object PodstKodKresk { get; set; }
        object Masa { get; set; }
        string Pole1 { get; set; }
        string Pole2 { get; set; }
        string Pole3 { get; set; }
        string Pole4 { get; set; }
        string Pole5 { get; set; }
        string Pole6 { get; set; }
        string Pole7 { get; set; }
        string Pole8 { get; set; }
        TwCeny Ceny { get; }
        void Zapisz();
        void Zamknij();
    }

    /// <summary>A product's prices, one per price level.</summary>
    public interface TwCeny : _Kolekcja, _GTA
    {
        TwCena Element(object poziom);
    }

    /// <summary>A product's price at one level.</summary>
    public interface TwCena : _GTA
    {
        object Netto { get; set; }
        object Brutto { get; set; }
    }
}
