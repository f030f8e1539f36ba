// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): the database held in
// memory, read from and written back to a plain XML data file.
//
// Format (root <baza>; numbers with a dot; every element optional and repeatable unless noted):
//   <firma nip="..."/>                                  once: the company's NIP
//   <operator nazwa="..." haslo="..."/>                 operators allowed to log in (none: anyone)
//   <magazyn nazwa="..."/>
//   <definicjaCeny nazwa="..."/>
//   <cecha nazwa="..." tabela="Towary" typ="tekst|bool|lista"/>      attribute definitions
//   <sposobZaplaty nazwa="..."/>
//   <definicjaDokumentu symbol="..." nazwa="..." brutto="0|1"/>
//   <towar id="1" kod="..." nazwa="..." ean="..." jednostka="szt" vat="23" masa="0.5" blokada="0|1">
//     <opis>...</opis>
//     <cena nazwa="(price definition)" netto="10.00"/>            the gross price follows from vat
//     <stan magazyn="(warehouse)" ilosc="12" zamowione="3"/>      zamowione: on customers' orders
//     <cecha nazwa="(attribute)">value</cecha>                    lista: values separated by ';'
//   </towar>
//   <kontrahent kod="..." nazwa="..." nip="..." email="..." ulica="..." nrDomu="..." nrLokalu="..."
//               miejscowosc="..." kodPocztowy="..." kraj="..." rodzaj="Firma|Osoba" status="..."/>
//   <dokument symbol="(definition)" numer="1" rok="2026" magazyn="..." kontrahent="(kod)"
//             stan="Bufor|Zatwierdzony" obcyNumer="..." opis="...">
//     <pozycja towar="(kod)" ilosc="2" vat="23" netto="20.00" brutto="24.60"/>
//     <naleznosc sposob="(payment method)" kwota="24.60"/>
//   </dokument>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Kasa;
using Soneta.Magazyny;
using Soneta.Towary;

namespace Soneta.Business.Db
{
    internal class Dane
    {
        private static readonly CultureInfo Kropka = CultureInfo.InvariantCulture;

        public string NipFirmy;
        public readonly List<KeyValuePair<string, string>> Operatorzy = new List<KeyValuePair<string, string>>();
        public readonly List<Magazyn> Magazyny = new List<Magazyn>();
        public readonly List<DefinicjaCeny> DefinicjeCen = new List<DefinicjaCeny>();
        public readonly List<FeatureDefinition> Cechy = new List<FeatureDefinition>();
        public readonly List<SposobZaplaty> SposobyZaplaty = new List<SposobZaplaty>();
        public readonly List<DefDokHandlowego> DefinicjeDokumentow = new List<DefDokHandlowego>();
        public readonly List<Towar> Towary = new List<Towar>();
        public readonly List<Kontrahent> Kontrahenci = new List<Kontrahent>();
        public readonly List<DokumentHandlowy> Dokumenty = new List<DokumentHandlowy>();

        private static string A(XElement e, string nazwa)
        {
            var a = e.Attribute(nazwa);
            return a == null ? null : a.Value;
        }

        private static decimal D(XElement e, string nazwa)
        {
            string s = A(e, nazwa);
            return string.IsNullOrEmpty(s) ? 0m : decimal.Parse(s, Kropka);
        }

        private static bool B(XElement e, string nazwa)
        {
            string s = A(e, nazwa);
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        private static T Szukaj<T>(IEnumerable<T> lista, Func<T, bool> warunek, string opis)
        {
            T w = lista.FirstOrDefault(warunek);
            if (w == null) throw new InvalidDataException("W pliku danych brak " + opis + ".");
            return w;
        }

        public static Dane Wczytaj(string plik)
        {
            var x = XDocument.Load(plik).Root;
            var d = new Dane();
            var firma = x.Element("firma");
            d.NipFirmy = firma == null ? "" : A(firma, "nip");
            foreach (var e in x.Elements("operator"))
                d.Operatorzy.Add(new KeyValuePair<string, string>(A(e, "nazwa") ?? "", A(e, "haslo") ?? ""));
            foreach (var e in x.Elements("magazyn"))
                d.Magazyny.Add(new Magazyn { Nazwa = A(e, "nazwa") });
            foreach (var e in x.Elements("definicjaCeny"))
                d.DefinicjeCen.Add(new DefinicjaCeny { Nazwa = A(e, "nazwa") });
            foreach (var e in x.Elements("cecha"))
                d.Cechy.Add(new FeatureDefinition { Name = A(e, "nazwa"), TableName = A(e, "tabela") ?? "Towary", Typ = A(e, "typ") ?? "tekst" });
            foreach (var e in x.Elements("sposobZaplaty"))
                d.SposobyZaplaty.Add(new SposobZaplaty { Nazwa = A(e, "nazwa") });
            foreach (var e in x.Elements("definicjaDokumentu"))
                d.DefinicjeDokumentow.Add(new DefDokHandlowego { Symbol = A(e, "symbol"), Nazwa = A(e, "nazwa"), Brutto = B(e, "brutto") });
            foreach (var e in x.Elements("towar"))
            {
                var t = new Towar(d)
                {
                    ID = (int)D(e, "id"),
                    Kod = A(e, "kod"),
                    Nazwa = A(e, "nazwa"),
                    EAN = A(e, "ean") ?? "",
                    Jednostka = new Jednostka { Kod = A(e, "jednostka") ?? "" },
                    Blokada = B(e, "blokada"),
                    Opis = (string)e.Element("opis") ?? "",
                };
                t.Vat = D(e, "vat");
                t.Masa = (double)D(e, "masa");
                foreach (var c in e.Elements("cena")) t.CenyNetto[A(c, "nazwa")] = D(c, "netto");
                foreach (var s in e.Elements("stan")) t.Stany[A(s, "magazyn")] = new[] { (double)D(s, "ilosc"), (double)D(s, "zamowione") };
                foreach (var c in e.Elements("cecha")) t.Cechy[A(c, "nazwa")] = c.Value;
                d.Towary.Add(t);
            }
            foreach (var e in x.Elements("kontrahent"))
            {
                var k = new Kontrahent { Kod = A(e, "kod"), Nazwa = A(e, "nazwa"), NIP = A(e, "nip") };
                k.Kontakt.EMAIL = A(e, "email");
                k.Adres.Ulica = A(e, "ulica");
                k.Adres.NrDomu = A(e, "nrDomu");
                k.Adres.NrLokalu = A(e, "nrLokalu");
                k.Adres.Miejscowosc = A(e, "miejscowosc");
                k.Adres.KodPocztowyS = A(e, "kodPocztowy");
                k.Adres.Kraj = A(e, "kraj");
                if (A(e, "rodzaj") != null) k.RodzajPodmiotu = (RodzajPodmiotu)Enum.Parse(typeof(RodzajPodmiotu), A(e, "rodzaj"));
                if (A(e, "status") != null) k.StatusPodmiotu = (StatusPodmiotu)Enum.Parse(typeof(StatusPodmiotu), A(e, "status"));
                d.Kontrahenci.Add(k);
            }
            foreach (var e in x.Elements("dokument"))
            {
                var dok = new DokumentHandlowy
                {
                    Definicja = Szukaj(d.DefinicjeDokumentow, w => w.Symbol == A(e, "symbol"), "definicji dokumentu " + A(e, "symbol")),
                    Magazyn = Szukaj(d.Magazyny, w => w.Nazwa == A(e, "magazyn"), "magazynu " + A(e, "magazyn")),
                    Kontrahent = Szukaj(d.Kontrahenci, w => w.Kod == A(e, "kontrahent"), "kontrahenta " + A(e, "kontrahent")),
                    Opis = A(e, "opis"),
                    Stan = A(e, "stan") == "Zatwierdzony" ? StanDokumentuHandlowego.Zatwierdzony : StanDokumentuHandlowego.Bufor,
                };
                dok.Obcy.Numer = A(e, "obcyNumer");
                dok.Numer = (int)D(e, "numer");
                dok.Rok = (int)D(e, "rok");
                foreach (var p in e.Elements("pozycja"))
                {
                    var poz = new PozycjaDokHandlowego(dok)
                    {
                        Towar = Szukaj(d.Towary, w => w.Kod == A(p, "towar"), "towaru " + A(p, "towar")),
                        Ilosc = new Quantity((double)D(p, "ilosc")),
                    };
                    poz.Vat = D(p, "vat");
                    poz.Netto = D(p, "netto");
                    poz.Brutto = D(p, "brutto");
                    dok.Pozycje.Add(poz);
                }
                foreach (var n in e.Elements("naleznosc"))
                {
                    var nal = new Naleznosc { Kwota = D(n, "kwota") };
                    nal.UstawSposob(d.SposobyZaplaty.FirstOrDefault(s => s.Nazwa == A(n, "sposob")));
                    dok.Naleznosci.Add(nal);
                }
                d.Dokumenty.Add(dok);
            }
            return d;
        }

        private static string L(decimal v)
        {
            return v.ToString(Kropka);
        }

        private static string K(decimal kwota)
        {
            return kwota.ToString("0.00", Kropka);
        }

        private static XAttribute[] Atrybuty(params object[] pary)
        {
            var lista = new List<XAttribute>();
            for (int i = 0; i < pary.Length; i += 2)
                if (pary[i + 1] != null) lista.Add(new XAttribute((string)pary[i], pary[i + 1]));
            return lista.ToArray();
        }

        /// <summary>Writes the whole database to the data file (through a temporary file).</summary>
        public void Zapisz(string plik)
        {
            var x = new XElement("baza");
            x.Add(new XElement("firma", Atrybuty("nip", NipFirmy)));
            foreach (var o in Operatorzy) x.Add(new XElement("operator", Atrybuty("nazwa", o.Key, "haslo", o.Value)));
            foreach (var m in Magazyny) x.Add(new XElement("magazyn", Atrybuty("nazwa", m.Nazwa)));
            foreach (var c in DefinicjeCen) x.Add(new XElement("definicjaCeny", Atrybuty("nazwa", c.Nazwa)));
            foreach (var c in Cechy) x.Add(new XElement("cecha", Atrybuty("nazwa", c.Name, "tabela", c.TableName, "typ", c.Typ)));
            foreach (var s in SposobyZaplaty) x.Add(new XElement("sposobZaplaty", Atrybuty("nazwa", s.Nazwa)));
            foreach (var dd in DefinicjeDokumentow) x.Add(new XElement("definicjaDokumentu", Atrybuty("symbol", dd.Symbol, "nazwa", dd.Nazwa, "brutto", dd.Brutto ? "1" : "0")));
            foreach (var t in Towary)
            {
                var e = new XElement("towar", Atrybuty("id", t.ID, "kod", t.Kod, "nazwa", t.Nazwa, "ean", t.EAN, "jednostka", t.Jednostka.ToString(),
                    "vat", L(t.Vat), "masa", L((decimal)t.Masa), "blokada", t.Blokada ? "1" : "0"));
                e.Add(new XElement("opis", t.Opis));
                foreach (var c in t.CenyNetto) e.Add(new XElement("cena", Atrybuty("nazwa", c.Key, "netto", K(c.Value))));
                foreach (var s in t.Stany) e.Add(new XElement("stan", Atrybuty("magazyn", s.Key, "ilosc", L((decimal)s.Value[0]), "zamowione", L((decimal)s.Value[1]))));
                foreach (var c in t.Cechy) e.Add(new XElement("cecha", Atrybuty("nazwa", c.Key), c.Value));
                x.Add(e);
            }
            foreach (var k in Kontrahenci)
                x.Add(new XElement("kontrahent", Atrybuty("kod", k.Kod, "nazwa", k.Nazwa, "nip", k.NIP, "email", k.Kontakt.EMAIL,
                    "ulica", k.Adres.Ulica, "nrDomu", k.Adres.NrDomu, "nrLokalu", k.Adres.NrLokalu, "miejscowosc", k.Adres.Miejscowosc,
                    "kodPocztowy", k.Adres.KodPocztowyS, "kraj", k.Adres.Kraj, "rodzaj", k.RodzajPodmiotu.ToString(), "status", k.StatusPodmiotu.ToString())));
            foreach (var dok in Dokumenty)
            {
                var e = new XElement("dokument", Atrybuty("symbol", dok.Definicja.Symbol, "numer", dok.Numer, "rok", dok.Rok, "magazyn", dok.Magazyn.Nazwa,
                    "kontrahent", dok.Kontrahent.Kod, "stan", dok.Stan.ToString(), "obcyNumer", dok.Obcy.Numer, "opis", dok.Opis));
                foreach (var p in dok.Pozycje)
                    e.Add(new XElement("pozycja", Atrybuty("towar", p.Towar.Kod, "ilosc", L((decimal)p.Ilosc.Value), "vat", L(p.Vat), "netto", K(p.Netto), "brutto", K(p.Brutto))));
                foreach (var n in dok.Naleznosci)
                    e.Add(new XElement("naleznosc", Atrybuty("sposob", n.SposobZaplaty == null ? null : n.SposobZaplaty.Nazwa, "kwota", K(n.Kwota))));
                x.Add(e);
            }
            string tymczasowy = plik + ".tmp";
            new XDocument(new XDeclaration("1.0", "utf-8", null), x).Save(tymczasowy);
            File.Copy(tymczasowy, plik, true);
            File.Delete(tymczasowy);
        }
    }
}
