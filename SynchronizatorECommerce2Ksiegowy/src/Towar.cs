using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Towar przekazywany między systemem księgowym, paczkami XML i sklepem (także pozycja zamówienia).
    /// </summary>
    public class Towar
    {
        public Towar() { }

        /// <summary>
        /// Kopia towaru (listy i słowniki są kopiowane, nie współdzielone).
        /// </summary>
        public Towar(Towar t)
        {
            foreach (var p in typeof(Towar).GetProperties().Where(p => p.CanWrite))
                p.SetValue(this, p.GetValue(t));
            Zdjęcia = new List<string>(t.Zdjęcia);
            HttpZdjęcia = new Dictionary<string, string>(t.HttpZdjęcia);
            PolaWlasne = new List<KeyValuePair<string, string>>(t.PolaWlasne);
            DodatkoweOpisy = new Dictionary<string, string>(t.DodatkoweOpisy);
            IDZdjec = new List<int>(t.IDZdjec);
            MagazynyStan = new Dictionary<string, decimal>(t.MagazynyStan);
        }

        public int? ID { get; set; }
        public int? IDSklepu { get; set; }
        public string Symbol { get; set; }
        public string SymbolUDostawcy { get; set; }
        public string NazwaTowaru { get; set; }
        public string Opis { get; set; }
        public string DodatkowyOpis { get; set; }
        public string NazwaGrupy { get; set; }
        public string ProducentNazwa { get; set; }
        public int? ProducentID { get; set; }
        public string ProducentWWW { get; set; }
        public string PodstawowyKodKreskowy { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaPromocyjnaNetto { get; set; }
        public decimal CenaPromocyjnaBrutto { get; set; }
        public decimal StanDostepnyTowaru { get; set; }
        public decimal StawkaVAT { get; set; }
        public decimal? Masa { get; set; }
        public string JednostkaMiary { get; set; }
        public List<JednostkaMiary> JednostkiMiary { get; set; } = new List<JednostkaMiary>();
        public string Rodzina { get; set; }
        /// <summary>Kod produktu rodziny na sklepie: nazwa rodziny, a dla towaru spoza rodziny jego symbol.</summary>
        public string SymbolRodzinnego { get { return Rodzinny ? Rodzina : Symbol; } }
        public bool Rodzinny { get { return !string.IsNullOrEmpty(Rodzina); } }
        public string Provider { get; set; }
        /// <summary>Towar systemu księgowego: czas dostawy w dniach i pola 1-8 towaru.</summary>
        public int DostepnoscTowaru { get; set; }
        public string Pole1 { get; set; }
        public string Pole2 { get; set; }
        public string Pole3 { get; set; }
        public string Pole4 { get; set; }
        public string Pole5 { get; set; }
        public string Pole6 { get; set; }
        public string Pole7 { get; set; }
        public string Pole8 { get; set; }
        /// <summary>Pozycja zamówienia: ilość, wartości, czy to koszt dostawy.</summary>
        public decimal Ilosc { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public bool Dostawa { get; set; }
        public List<string> Zdjęcia { get; set; } = new List<string>();
        public List<int> IDZdjec { get; set; } = new List<int>();
        /// <summary>Nazwa pliku lokalnego → adres http zdjęcia.</summary>
        public Dictionary<string, string> HttpZdjęcia { get; set; } = new Dictionary<string, string>();
        public List<KeyValuePair<string, string>> PolaWlasne { get; set; } = new List<KeyValuePair<string, string>>();
        public Dictionary<string, string> DodatkoweOpisy { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, decimal> MagazynyStan { get; set; } = new Dictionary<string, decimal>();

        /// <summary>Pola własne bez pól wielokrotnego wyboru (wartości rozdzielonych średnikiem).</summary>
        public IEnumerable<KeyValuePair<string, string>> PolaWlasneBezMultiWyborow
        {
            get { return PolaWlasne.Where(p => p.Value == null || !p.Value.Contains(";")); }
        }

        /// <summary>Fragment paczki: &lt;opis1&gt;...&lt;/opis1&gt; dla każdego dodatkowego opisu.</summary>
        public string DodatkowyOpisXML()
        {
            return string.Concat(DodatkoweOpisy.Select(o => "<" + o.Key + ">" + Helpers.Cdata(o.Value) + "</" + o.Key + ">"));
        }

        /// <summary>Fragment paczki: &lt;pole&gt;&lt;nazwa/&gt;&lt;wartosc/&gt;&lt;/pole&gt; dla każdego pola własnego.</summary>
        public string PolaWłasneXML()
        {
            return string.Concat(PolaWlasne.Select(p => "<pole><nazwa>" + Helpers.Cdata(p.Key) + "</nazwa><wartosc>" + Helpers.Cdata(p.Value) + "</wartosc></pole>"));
        }

        /// <summary>Fragment paczki: &lt;zdjecie&gt; z nazwą pliku każdego zdjęcia.</summary>
        public string ZdjeciaXML()
        {
            return string.Concat(Zdjęcia.Select(z => "<zdjecie>" + Helpers.Cdata(Path.GetFileName(z)) + "</zdjecie>"));
        }

        /// <summary>Fragment paczki: &lt;zdjecie nazwa="plik"&gt;adres&lt;/zdjecie&gt; dla każdego zdjęcia http.</summary>
        public string ZdjeciaHttpXML()
        {
            return string.Concat(HttpZdjęcia.Select(z => "<zdjecie nazwa=\"" + SecurityElement.Escape(z.Key) + "\">" + Helpers.Cdata(z.Value) + "</zdjecie>"));
        }
    }

    /// <summary>Jednostka miary pozycji zamówienia.</summary>
    public class JednostkaMiary
    {
        public string Nazwa { get; set; }
        public string JednostkaPodstawowa { get; set; }
        public decimal Przelicznik { get; set; }
    }

    /// <summary>
    /// Słownik towarów (klucz: ID towaru) z dodawaniem, które może nadpisać istniejący wpis.
    /// </summary>
    public class DictionaryExt<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public void Add(TKey klucz, TValue wartosc, bool nadpisz)
        {
            if (nadpisz)
                this[klucz] = wartosc;
            else if (!ContainsKey(klucz))
                Add(klucz, wartosc);
        }
    }
}
