/*
 * Plain data model of one shop order: totals, buyer, an optional separate delivery address,
 * shipping, payment, notes, line items and target-document settings, plus the number of the
 * document created from it. Klient (with its Adres), Dostawa and the Towary list are non-null on a
 * new order, so code filling it can set their members directly. AdresDostawy starts as null.
 */
using System;
using System.Collections.Generic;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Zamówienie ze sklepu, czytane przez program z pliku zamowienia.xml i przekazywane do systemu księgowego.
    /// </summary>
    public class ZamowienieGlobal
    {
        public string Numer { get; set; }
        public decimal KwotaBrutto { get; set; }
        public decimal KwotaNetto { get; set; }
        /// <summary>
        /// Klient builds its own AdresKlienta, so new ZamowienieGlobal().Klient.Adres.Miasto can be
        /// assigned straight away.
        /// </summary>
        public Klient Klient { get; set; } = new Klient();
        /// <summary>Adres dostawy, null gdy taki sam jak adres klienta.</summary>
        public AdresDostawy AdresDostawy { get; set; }
        public DostawaZamowienia Dostawa { get; set; } = new DostawaZamowienia();
        public string PlatnoscNazwa { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without creating it first.
        /// </summary>
        public List<Towar> Towary { get; set; } = new List<Towar>();
        public string TypDokumentu { get; set; }
        public string SymbolMagazynu { get; set; }
        public string Kategoria { get; set; }
        public bool AktualizujZamowienie { get; set; }
        /// <summary>
        /// Nullable, so a missing payment date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DataPlatnosci { get; set; }
        /// <summary>Numer dokumentu utworzonego w systemie księgowym (ustawia provider).</summary>
        public string NowyDokument { get; set; }
    }

    public class Klient
    {
        public string Firma { get; set; }
        public string NIP { get; set; }
        public string ImieNazwisko { get; set; }
        public AdresKlienta Adres { get; set; } = new AdresKlienta();
    }

    public class AdresKlienta
    {
        public string Ulica { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string Panstwo { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
    }

    /// <summary>
    /// Inherits every address and contact field of AdresKlienta and adds only Nazwa.
    /// </summary>
    public class AdresDostawy : AdresKlienta
    {
        public string Nazwa { get; set; }
    }

    public class DostawaZamowienia
    {
        public string Nazwa { get; set; }
        public decimal KosztNetto { get; set; }
        public decimal KosztBrutto { get; set; }
    }
}
