/*
 * Price-rule nodes: each Kategorie holds a name, id, shop category, child list, parent and one
 * ZmianaCenyProduktu rule, and ObliczNowąCenę applies that rule to a price. TowaryRabaty keys the
 * same rule by product symbol, and Producenci by manufacturer name with an added export flag.
 * ZmianaCenyProduktu carries the change kind, amount, rounding flag, price level and client price,
 * and its ToString renders them as Polish text.
 */
using System;
using System.Collections.Generic;
using HurtowniaProvider.Model;

namespace HurtowniaProvider.Model
{
    public class Kategorie
    {
        private List<Kategorie> dzieci;

        /// <summary>
        /// Leaves PrzeliczanieCen null, so set it before calling ObliczNowąCenę.
        /// </summary>
        public Kategorie()
        {
            this.Dzieci = new List<Kategorie>(10000);
        }

        public Kategorie(string nazwa, int id)
        {
            this.Dzieci = new List<Kategorie>(10000);
            this.Nazwa = nazwa;
            this.ID = id;
            this.PrzeliczanieCen = new ZmianaCenyProduktu();
        }

        private object parent;
        public object Parent
        {
            get { return parent; }
            set { parent = value; }
        }


        private string nazwa, kategoriaSklepu;
        private int id;
        private List<Kategorie> lista;
        private ZmianaCenyProduktu przeliczenie;
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public string KategoriaSklepu
        {
            get { return kategoriaSklepu; }
            set { kategoriaSklepu = value; }
        }
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public List<Kategorie> Dzieci
        {
            get { return lista; }
            set { lista = value; }
        }
        public ZmianaCenyProduktu PrzeliczanieCen
        {
            get { return przeliczenie; }
            set { przeliczenie = value; }
        }

        /// <summary>
        /// Applies PrzeliczanieCen by kind, matched case-sensitively: "procent" adds Oile percent,
        /// "złotych" adds Oile, "sztywna" returns Oile as is, and any other kind (null included)
        /// returns the price unchanged. Example: 99.99 at 10 percent is 109.989, rounded to 109.99.
        /// </summary>
        public decimal ObliczNowąCenę(decimal cena)
        {
            decimal nowaCena = cena;
            
            switch (PrzeliczanieCen.RodzajZmiany)
            {
                case "procent":
                    nowaCena = Math.Round(cena + (cena * (PrzeliczanieCen.Oile / 100)), 2);
                    // The cast truncates, so adding 0.5 rounds a positive price half up to whole
                    // units: 109.49 gives 109, 109.50 gives 110.
                    if (PrzeliczanieCen.ZaokraglijDoPelnychZlotych) nowaCena = (int)(nowaCena + 0.5m);
                    // A zero or negative result falls back to the input price: 50 with Oile -60
                    // gives -10, so 50 is returned.
                    if (nowaCena <= 0) return cena;
                    else return nowaCena;
                case "złotych":
                    nowaCena = Math.Round((cena + PrzeliczanieCen.Oile), 2);
                    if (PrzeliczanieCen.ZaokraglijDoPelnychZlotych) nowaCena = (int)(nowaCena + 0.5m);
                    if (nowaCena <= 0) return cena;
                    else return nowaCena;
                // A fixed price skips both rounding and the non-positive check.
                case "sztywna":    return PrzeliczanieCen.Oile;
            }
            return cena;
        }
    }
    
    public class TowaryRabaty : Kategorie
    {
        private string symbol;

        /// <summary>
        /// The symbol also becomes Nazwa, and ID is 1.
        /// </summary>
        public TowaryRabaty(string symbol) : base(symbol,1)
        {
            this.Symbol = symbol;
        }

        public string Symbol { get => symbol; set => symbol = value; }
    }

    public class ZmianaCenyProduktu
    {
        public ZmianaCenyProduktu()
        {

        }

        public ZmianaCenyProduktu(string rodzaj, decimal oile, bool zaokraglic,string poziom)
        {
            this.RodzajZmiany = rodzaj;
            this.Oile = oile;
            this.ZaokraglijDoPelnychZlotych = zaokraglic;
            this.PoziomCeny = poziom;
        }

        private string rodzajZmiany;
        private decimal oile;
        private bool zaokraglij;

        public string RodzajZmiany
        {
            get { return rodzajZmiany; }
            set { rodzajZmiany = value; }
        }

        public decimal Oile
        {
            get { return oile; }
            set { oile = value; }
        }

        public bool ZaokraglijDoPelnychZlotych
        {
            get { return zaokraglij; }
            set { zaokraglij = value; }
        }
        /// <summary>
        /// Defaults: level "sugerowanej" and client price text "0".
        /// </summary>
        private string poziomceny = "sugerowanej";
        public string cenyklienta = "0";
        public string CenyKlienta
        {
            get => cenyklienta;
            set => cenyklienta = value;
        }

        public string PoziomCeny
        {
            get => poziomceny;
            set => poziomceny = value;
        }

        public override string ToString()
        {
            // No text for a zero amount at the default level, whatever the kind; a fixed price of
            // 120 reads "Ustaw cenę na 120 zł", and other kinds read e.g. "Zmieniaj cenę o 10
            // procent z zaokrągleniem od ceny mojej".
            if (Oile == 0 && PoziomCeny == "sugerowanej") return "";
            else if (RodzajZmiany == "sztywna") return string.Format("Ustaw cenę na {0} zł", Oile);
            return string.Format("Zmieniaj cenę o {0} {1} {2} od ceny {3}", Oile, RodzajZmiany, ZaokraglijDoPelnychZlotych?"z zaokrągleniem":"bez zaokrąglenia",PoziomCeny);
        }
    }

    public class Producenci : Kategorie
    {
        private bool nieEksportuj;
        public bool NieEksportuj
        {
            get { return nieEksportuj; }
            set { nieEksportuj = value; }
        }
        public Producenci(string nazwa) : base(nazwa,1)
        {
            this.Nazwa = nazwa;
        }
    }
}
