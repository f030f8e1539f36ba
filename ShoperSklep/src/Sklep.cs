using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ServiceStack;
using ShoperSklep.Model;
using ShoperSklep.Platnosci;
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;
using SynchronizatorECommerce2Ksiegowy.sqlite;
using SynchronizatorECommerce2Ksiegowy.sqlite.Model;
using SynchronizatorECommerce2Ksiegowy.Wspolne;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using StringExtensions = ServiceStack.StringExtensions;

namespace ShoperSklep
{
    /// <summary>
    /// Implements ModulSYNC, ISklep and IModulSync in one class; the ISklep members near the end
    /// forward to the same methods used through IModulSync, and the explicit Wersja members read
    /// and write the base class Wersja.
    /// </summary>
    public class Sklep :ModulSYNC, ISklep, IModulSync
    {
        /// <summary>
        /// Fixed capability answers: fetching orders by ID, product export and product import are
        /// all reported as supported.
        /// </summary>
        public bool ObslugujePobieranieZamowieniaWgID()
        {
            return true;
        }

        /// <summary>
        /// Photos are capped at 800 by 800 pixels for this shop.
        /// </summary>
        public Size? MaksymalnyRozmiarZdjecia()
        {
            return new Size(800, 800);
        }

        public bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        /// <summary>
        /// Logs in with the configured LoginFTP and HasloFTP values only while the cached key is
        /// empty, so the first successful login is reused for the life of this object. Exceptions
        /// and the error text returned through blad are both discarded. A failed login leaves the
        /// field empty, the getter returns null, and the next read tries to log in again. The
        /// import methods test this property for null before doing any shop work.
        /// </summary>
        public string KluczSesji
        {
            get
            {
                string blad = string.Empty;
                try
                {
                    if (string.IsNullOrEmpty(kluczsesji))
                    {
                        kluczsesji = ShoperAPI.login(Konfiguracja.Instancja.LoginFTP, Konfiguracja.Instancja.HasloFTP,
                            out blad);
                    }
                }
                catch
                {
                }


                // An empty or null key is reported as null, which is the value the package import
                // methods check for.
                return string.IsNullOrEmpty(kluczsesji) ? null : kluczsesji;
            }
        }

        public bool WymagaDużejPaczki()
        {
            return false;
        }

        public string AdresWywolaniaMalejPaczki()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The address and FTP path members here return empty strings; orders, products and photos
        /// in this class go through ShoperAPI calls rather than through these addresses.
        /// </summary>
        public string AdresWywolaniaDuzejPaczki()
        {
            return "";
        }

        public string AdresWywolaniaPobieraniaZamowien()
        {
            return "";
        }

        /// <summary>
        /// The license check is pointed at the shop address from the configuration.
        /// </summary>
        public string AdresSprawdzanieLicencjiSklepu()
        {
            return Konfiguracja.Instancja.AdresSklepu;
        }

        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return "";
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return "";
        }

        public string AdresFTPWrzuceniaPlikow()
        {
                return "";
        }

        public string AdresFTPWrzuceniaCSV()
        {
                return "";
        }

        public string AdresFTPPobieraniaZamowien()
        {
                return "";
        }

        public string AdresPotwierdzeniaZamowienia(string id, string nrdok)
        {
                return "";
        }

        public string AdresSynchronizacji()
        {
                return "";
        }

        public string Nazwa
        {
            get { return "Shoper"; }
        }

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
                return "";
        }

        public string AdresSklepuDoPrzyciskuOProgramie()
        {
                return "http://shoper.pl";

        }

        /// <summary>
        /// Package file paths are built by plain concatenation with the profile folder, so
        /// KatalogWybranegoProfilu has to end with a path separator; the small package uses
        /// towaryMaly.xml in the same folder.
        /// </summary>
        public string ITranslacjaDuzaPaczka()
        {
                return Konfiguracja.Instancja.KatalogWybranegoProfilu + "towary.xml";
            
        }

        public string ITranslacjaMalaPaczka()
        {
                return Konfiguracja.Instancja.KatalogWybranegoProfilu + "towaryMaly.xml";
        }

        public string AdresSynchronizacjiProvidera(string provider)
        {
                return "";
        }

        /// <summary>
        /// No payment kinds are mapped here; payment names are read from the shop by
        /// PobierzPlatnosci.
        /// </summary>
        public Dictionary<string, string> RodzajePlatnosci()
        {
                return new Dictionary<string, string>(0);
        }

        /// <summary>
        /// Returns a single configuration tab; PobierzListeUstawien exposes the same list as
        /// Control objects for ISklep.
        /// </summary>
        public List<UserControl> PobierzTabyKonfiguracja()
        {
            List<UserControl> lista = new List<UserControl>(1);
            lista.Add(new TabKonfiguracja1());

            return lista;
        }


        /// <summary>
        /// Downloads orders starting from the last imported order number, adds the orders whose IDs
        /// ObslugaZamowien lists as missing, and writes all of them as one XML document to
        /// zamowienia.xml in the profile folder. Any exception after the first download, including
        /// one from an order without a billing address, is logged by message, and then no file is
        /// written at all, not even for the orders already built.
        /// </summary>
        public void PobierzZamowienia()
        {
            int ostatnieZamowienie = Konfiguracja.Instancja.OstatnieZaimportowaneZamowienie;

            // getOrders runs outside the try block, so a failure here propagates to the caller
            // instead of being logged.
            List<ShoperSklep.Orders.Zamówienia> Zamowienia = ShoperAPI.getOrders(KluczSesji, ostatnieZamowienie);

            try
            { 
                // Missing orders are fetched by ID and inserted at the front of the list, skipping
                // any order_id the regular download already returned, so each order appears once.
                // Example: regular download 101, 102 and missing 95, 102 give 95, 101, 102.
                List<int> ListaIDBrakujacychZamowien = ObslugaZamowien.ListaIDBrakujacychZamowienINT.ToList();
                List<Orders.Zamówienia> BrakujaceZamowieniaZKsiegowego =ShoperAPI.getOrdersByID(KluczSesji, ListaIDBrakujacychZamowien);

                foreach (Orders.Zamówienia zamówienia in BrakujaceZamowieniaZKsiegowego)
                {
                    if (!Zamowienia.Any(a=>a.order_id==zamówienia.order_id))
                        Zamowienia.Insert(0, zamówienia);
                }

                // Shipping methods and payment methods are fetched once per run and looked up per
                // order by ID further down.
                List<Dostawa> shippingList = ShoperAPI.getShippingList(KluczSesji);

                List<Płatności> paymentsList = ShoperAPI.getPaymentList(KluczSesji);
                // The XML is assembled by string concatenation from the interpolated templates
                // below, so element order and layout are exactly as written there.
                string ZamowieniaXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<zamowienia>";
                foreach (Orders.Zamówienia order in Zamowienia)
                {

                    // An order is skipped with an error when its product list is null or when any
                    // product has an empty code, since the code is the only product identifier
                    // written for each line (the id element stays empty).
                    if (order.products == null || order.products.Where(a => string.IsNullOrEmpty(a.code)).ToList().Count > 0)
                    {
                        Log.Error($"Zamówienie o ID {order.order_id} zawiera produkt, który nie ma symbolu. Zamówienie nie zostanie pobrane!");
                        continue;
                    }

                    string produkty = "";
                    decimal kwotaNetto = 0;
                    foreach (ShoperSklep.Orders.Towar produkt in order.products)
                    {

                        // Discounted gross unit price and its net value, each rounded to two
                        // places. Example: price 123.00, discount_perc 10 and tax_value 23 give
                        // 123.00 - 12.30 = 110.70 gross and 110.70 / 1.23 = 90.00 net; with
                        // quantity 3 the order net total grows by 270.00 and the line shows 270.00
                        // net and 332.10 gross.
                        decimal brutto_promo = decimal.Round(produkt.price - produkt.price*(produkt.discount_perc/100), 2);
                        decimal netto_jedn = decimal.Round(brutto_promo/((produkt.tax_value/100)+1), 2);

                        // Decimal ToString uses the current culture, so the decimal separator in
                        // the amounts depends on the machine's regional settings; the interpolated
                        // amounts in the templates are formatted the same way.
                        String netto_jedn_string = netto_jedn.ToString();
                        kwotaNetto += netto_jedn * produkt.quantity;

                        produkty += $@"
<produkt>
						<id></id>
						<indeks><![CDATA[{produkt.code}]]></indeks>
						<nazwa><![CDATA[{@produkt.name}]]></nazwa>
						<ilosc>{@produkt.quantity}</ilosc>
						<netto_jedn>{netto_jedn_string}</netto_jedn>
						<brutto_jedn>{brutto_promo}</brutto_jedn>
						<netto>{netto_jedn*@produkt.quantity}</netto>
						<brutto>{brutto_promo*@produkt.quantity}</brutto>
						{""}
                        <jednostka>{produkt.unit}</jednostka>
					</produkt>";
                    }

                    // Names are looked up by ID; an order whose shipping or payment ID is not in
                    // the shop lists gets a null name, which the template writes as an empty CDATA
                    // section.
                    string wysylkaNazwa = shippingList.FirstOrDefault(a => a.shipping_id == order.shipping_id)?.name;
                    string platnoscNazwa = paymentsList.FirstOrDefault(a => a.payment_id == order.payment_id)?.name;
                    // Shipping cost is converted to net with its own VAT rate and added to the
                    // order's net total. Example: shipping_cost 20.00 at 23 gives 20.00 / 1.23 =
                    // 16.26.
                    kwotaNetto += decimal.Round(order.shipping_cost / ((order.shipping_vat_value / 100) + 1), 2);

                    string DaneWysylkowe = "";

                    // The delivery address block is written only when the order has one; company
                    // and names are joined with spaces, so empty parts leave extra spaces, and the
                    // email element is always empty.
                    if (order.deliveryAddress != null)
                    {
                        DaneWysylkowe = $@"<adres_dostawy>
<nazwa><![CDATA[{order.deliveryAddress.company + " " + order.deliveryAddress.firstname + " " + order.deliveryAddress.lastname}]]></nazwa>
<ulica><![CDATA[{order.deliveryAddress.street1 + " " + order.deliveryAddress.street2}]]></ulica>
<kod_pocztowy><![CDATA[{order.deliveryAddress.postcode}]]></kod_pocztowy>
<miasto><![CDATA[{order.deliveryAddress.city}]]></miasto>
<panstwo><![CDATA[{order.deliveryAddress.country}]]></panstwo>
<email><![CDATA[{""}]]></email>
<telefon>{order.deliveryAddress.phone}</telefon>
</adres_dostawy>";
                    }

                    // billingAddress is read without a null check, so an order without one throws
                    // and ends the whole run in the catch below. The gross total comes straight
                    // from order.sum, while the net total is the sum computed above; the shipping
                    // net element is left empty.
                    ZamowieniaXML += $@"
		<zamowienie>
				<numer>{order.order_id}</numer>
				<magazyn_docelowy>{""}</magazyn_docelowy>
				<kwota_brutto>{order.sum}</kwota_brutto>
				<kwota_netto>{kwotaNetto}</kwota_netto>
				<klient>				
					<firma><![CDATA[{order.billingAddress.company}]]></firma>
					<nip>{order.billingAddress.tax_id}</nip>
					<imie_nazwisko><![CDATA[{(order.billingAddress.firstname + " " + order.billingAddress.lastname)}]]></imie_nazwisko>
					<adres><![CDATA[{(order.billingAddress.street1 + " " + order.billingAddress.street2)}]]></adres>
					<kod_pocztowy><![CDATA[{order.billingAddress.postcode}]]></kod_pocztowy>
					<miasto><![CDATA[{order.billingAddress.city}]]></miasto>
					<panstwo><![CDATA[{order.billingAddress.country}]]></panstwo>
					<email><![CDATA[{order.email}]]></email>
					<telefon><![CDATA[{order.billingAddress.phone}]]></telefon>
				</klient>
				{DaneWysylkowe}
				<produkty>{produkty}</produkty>
				<wysylka>
					<netto>{""}</netto>
					<brutto>{order.shipping_cost}</brutto>
					<nazwa><![CDATA[{wysylkaNazwa}]]></nazwa>
				</wysylka>
				<platnosc_nazwa><![CDATA[{platnoscNazwa}]]></platnosc_nazwa>
				<uwagi><![CDATA[{order.notes}]]></uwagi>
				<typ_dokumentu><![CDATA[{""}]]></typ_dokumentu>
	</zamowienie>";
                }

                ZamowieniaXML += @"</zamowienia>";
                // The file is written only after every order is built, with Encoding.UTF8, which
                // puts a byte order mark before the XML declaration; an existing file is
                // overwritten.
                File.WriteAllText(Konfiguracja.Instancja.KatalogWybranegoProfilu + "zamowienia.xml", ZamowieniaXML, Encoding.UTF8);

            }
            catch (Exception exception)
            {
                // Only the message is logged; the stack trace and the failing order ID are not
                // kept.
                Log.Error(exception.Message);
            }
        }

        /// <summary>
        /// Cached session key, empty until the first successful login through KluczSesji.
        /// </summary>
        private string kluczsesji = "";

        /// <summary>
        /// Groups package goods by their Rodzina value, skipping goods without one, and then
        /// dissolves every family that has a single member. Dissolving changes the input: the
        /// Rodzina of the first entry flagged Rodzinny with that family name is set to null, so
        /// later steps treat it as a single product. Example: families A with x and y and B with z
        /// give a log line for B, z.Rodzina set to null and a result holding only A.
        /// </summary>
        public Dictionary<string, List<Towar>> StworzSlownikRodzin(DictionaryExt<int, Towar> towaryXml )
        {
            Dictionary<string, List<Towar>> slownikRodzin =new Dictionary<string, List<Towar>>();

            foreach (KeyValuePair<int, Towar> produkt in towaryXml)
            {
                if (string.IsNullOrEmpty(produkt.Value.Rodzina))
                {
                    continue;
                }

                if (!slownikRodzin.ContainsKey(produkt.Value.Rodzina))
                {
                    slownikRodzin.Add(produkt.Value.Rodzina, new List<Towar>());
                    
                }
                slownikRodzin[(produkt.Value.Rodzina)].Add(produkt.Value);
            }

            List<string> NazwyRodzinZJednymDzieckiem = slownikRodzin.Where(x => x.Value.Count == 1).Select(x => x.Key).ToList();
            if (NazwyRodzinZJednymDzieckiem.Any())
            {
                Log.Error($"Kasowanie rodzin z jednym dzieckiem: {NazwyRodzinZJednymDzieckiem.ToCsv()}");
                //Usuń z produktów oznaczenia rodzinnego
                foreach (var rodzina in NazwyRodzinZJednymDzieckiem)
                {
                    //Musimy zapomnieć o tym dziecku i ustawić je jako produkt pojedyńczy
                    towaryXml.FirstOrDefault(x => x.Value.Rodzinny && x.Value.Rodzina == rodzina).Value.Rodzina = null;
                    // The family is also dropped from the result, so the returned dictionary holds
                    // only families with two or more members.
                    slownikRodzin.Remove(rodzina);
                }
                
            }

            return slownikRodzin;

        }

        /// <summary>
        /// Picks the first member of each family, in package enumeration order, as the family's
        /// parent good; it goes through StworzSlownikRodzin, so it also dissolves one-member
        /// families in the package it is given.
        /// </summary>
        public Dictionary<string, Towar> SlownikOjcowDlaRodzin(DictionaryExt<int, Towar> towaryXml )
        {
            var output = StworzSlownikRodzin(towaryXml).ToDictionary(x => x.Key, x => x.Value.FirstOrDefault());
            return output;
        }

        /// <summary>
        /// Returns the stored list itself when the product has variants, so changes made to the
        /// returned list also change the dictionary; unknown IDs get a new empty list.
        /// </summary>
        public List<ShoperWariant> PobierzWarianty(int produktID, Dictionary<int, List<ShoperWariant>> warianty)
        {
            if (warianty.ContainsKey(produktID))
                return warianty[produktID];
            
            return new List<ShoperWariant>();
        }

        /// <summary>
        /// Gives null for a symbol that is not in the dictionary.
        /// </summary>
        public ShoperTowar PobierzTowar(string symbol, Dictionary<string, ShoperTowar> towary)
        {
            return towary.ContainsKey(symbol) ? towary[symbol] : null;
        }

        /// <summary>
        /// Returns the stored family list itself, or a new empty list for an unknown family name.
        /// </summary>
        public List<Towar> PobierzRodziny(string nazwaRodziny, Dictionary<string, List<Towar>> rodziny)
        {
            if (rodziny.ContainsKey(nazwaRodziny))
                return rodziny[nazwaRodziny];
            
            return new List<Towar>();
        }

        /// <summary>
        /// Groups shop variants by product_id, keeping the order in which they arrive; the lists in
        /// this dictionary are the ones SynchronizujRodziny later edits.
        /// </summary>
        public Dictionary<int, List<ShoperWariant>> StworzSlownikWariantow(List<ShoperWariant> warianty)
        {
            Dictionary<int, List<ShoperWariant>> slownik = new Dictionary<int, List<ShoperWariant>>();

            foreach (ShoperWariant wariant in warianty)
            {
                if (!slownik.ContainsKey(wariant.product_id))
                    slownik.Add(wariant.product_id, new List<ShoperWariant>());
                
                slownik[wariant.product_id].Add(wariant);
            }

            return slownik;
        }

        /// <summary>
        /// Full import of a package keyed by accounting ID. The package is pruned before any shop
        /// call, and the pruning changes the dictionary passed in. Nothing is sent when the session
        /// key is null, and later steps work from the lists loaded from the shop at the start,
        /// refetched only where noted below.
        /// </summary>
        public  void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku, DictionaryExt<int, Towar> towaryXML)
        {
            if (towaryXML.Count == 0)
            {
                Log.Error("Błąd - brak produktów do wysłania. Kończę wysyłanie danych.");
                return;
            };
            //Sprawdzenie czy wszystkie towary rodzinne mają jakieś cechy - rodziny bez cech są niedozwolone
            Dictionary<int, Towar> raportDlaRodzinBezCech = towaryXML.Where(x => x.Value.Rodzinny && x.Value.PolaWlasne.IsEmpty()).ToDictionary(x=>x.Key,x=>x.Value);
            if (raportDlaRodzinBezCech.Any())
            {
                Log.Error($"Usuwanie rodzin o nazwach: {raportDlaRodzinBezCech.Select(x=>x.Value.Rodzina).Distinct().ToCsv()}, dlatego że są to rodziny które nie mają żadnej cechy");
                foreach (KeyValuePair<int, Towar> wpis in raportDlaRodzinBezCech)
                {
                    towaryXML.Remove(wpis.Key);
                }
            }


            // Families are grouped only after that removal, so a family left with one member is
            // dissolved into a single product here.
            Dictionary<string, List<Towar>> slownikRodzin = StworzSlownikRodzin(towaryXML);
            Log.Tip($"Rodzinnych produktów: ilość {slownikRodzin.Count}");

            //Sprawdzenie czy nie ma występować rodziny i produkty o tych samych nazwach - rodziny odrzucamy
            foreach (KeyValuePair<string, List<Towar>> rodzina in slownikRodzin)
            {
                Dictionary<int, Towar> raportDlaRodzin  = towaryXML.Where(x =>!x.Value.Rodzinny && x.Value.NazwaTowaru == rodzina.Key).ToDictionary(x => x.Key, x => x.Value);
                if (raportDlaRodzin.Any())
                {
                    Log.Error($"Usuwanie produktów o nazwach: {rodzina.Key}, dlatego że istnieją rodziny o takich samych nazwach");
                    foreach (KeyValuePair<int, Towar> wpis in raportDlaRodzin)
                    {
                        towaryXML.Remove(wpis.Key);
                    }
                }

            }

            //Sprawdzenie czy w rodzinach wszystkie warianty,mają tą samą ilość cech
            List<string> zlaRodzina = new List<string>();
           // Every member must have as many custom fields as the first one. Example: members with
           // 2, 2 and 3 fields mark the family as bad, and below all of its members are removed
           // from the package and the family from the dictionary.
           foreach (KeyValuePair<string, List<Towar>> rodzina in slownikRodzin)
            {
                int iloscCechPierwszego = rodzina.Value.First().PolaWlasne.Count;
                
                if (rodzina.Value.Any(x => x.PolaWlasne.Count != iloscCechPierwszego))
                {
                    zlaRodzina.Add(rodzina.Key);
                }
            }

           if (zlaRodzina.Any())
           {
               Log.Error($"Usuwanie rodzin z różną liczbą cech: {zlaRodzina.ToCsv()}. W shoperze wszystkie warianty produktu w rodzinie muszą mieć dokładnie tą samą liczbę cech");
               foreach (string rodzina in zlaRodzina)
               {
                   List<int> toDel = towaryXML.Where(x=>x.Value.Rodzina==rodzina).Select(x=>x.Key).ToList();
                   foreach (int i in toDel)
                   {
                       towaryXML.Remove(i);
                   }
                   slownikRodzin.Remove(rodzina);
               }
           }

            // Every shop call below needs a session key; without one only the login error is
            // logged and nothing is changed on the shop.
            if (KluczSesji != null)
            {
                Log.Tip("Uruchomienie importu paczki z pełną ofertą po stronie sklepu");
                
                //Najpierw producenci i dodawanie kategorii

                List<Kategorie> kategorieZSklepu = ShoperAPI.getCategories(KluczSesji);
                List<KategorieDrzewo> drzewoKategorii = ShoperAPI.getCategoriesTree(KluczSesji, ref kategorieZSklepu);
                // The producer cache is replaced with the shop's producers on each full import;
                // PobierzIDProducenta adds new ones to it while products are processed.
                producenci = ShoperAPI.getProducersIds(KluczSesji);
               
                
                List<Tax> taxes = ShoperAPI.getTaxes(KluczSesji);
                
                // Units are refetched only when the helper reports that it created missing ones,
                // so the unit lookup in DodajAlboAktualizujProdukt can find them; a unit that is
                // still absent makes that lookup throw for the good.
                Dictionary<string, int> jednostkiSklepu = ShoperAPI.getUnits(KluczSesji);
                if (ShoperHelper.UtworzBrakujaceJednostki(KluczSesji, towaryXML, jednostkiSklepu))
                {
                    jednostkiSklepu = ShoperAPI.getUnits(KluczSesji);
                }
                
                // A second tree is read after the unit step; missing categories are added into it
                // and the logged category counts come from it.
                List<KategorieDrzewo> drzewoKategoriiNaSklepie = ShoperAPI.getCategoriesTree(KluczSesji, ref kategorieZSklepu);
                var idkategorii = kategorieZSklepu.Select(a => a.category_id).ToList();
                List<OptionGroupList> grupywariantow = ShoperAPI.Warianty_PobierzListeGrupCech(KluczSesji);
                List<Atrybuty> atrybuty = ShoperAPI.getAttributes(KluczSesji);
                // Attributes and feature groups are synchronised for the package, then both lists
                // are read again so that groups and attributes created here are visible to the
                // product and variant updates.
                ShoperLib.synchronizeAttributes(KluczSesji, towaryXML, ref idkategorii, grupywariantow, atrybuty);

                
                grupywariantow = ShoperAPI.Warianty_PobierzListeGrupCech(KluczSesji);
                atrybuty = ShoperAPI.getAttributes(KluczSesji);

                // Attribute name to ID map built only from the attribute group named Sync; when a
                // name repeats, its first ID is kept. Without that group the map stays empty and
                // presID below is 0.
                Dictionary<string, int> slownikIDAtrybutow = new Dictionary<string, int>();
                Atrybuty atrybutysync = null;
                if (atrybuty.Count > 0)
                {
                    atrybutysync = atrybuty.FirstOrDefault(x => x.name == "Sync");
                    if (atrybutysync != null)
                    {
                        foreach (AtrybutyInfo atrybutyInfo in atrybutysync.attributes)
                        {
                            if (!slownikIDAtrybutow.ContainsKey(atrybutyInfo.name))
                            {
                                slownikIDAtrybutow.Add(atrybutyInfo.name, atrybutyInfo.attribute_id);
                            }
                        }
                    }
                }



                Dictionary<string, int> normalnaListaKategorii = ShoperHelper.StworzNormalnaListeZKategoriami(drzewoKategoriiNaSklepie);
                Log.Tip("Pobrano kategorii głównych: " + drzewoKategoriiNaSklepie.Count);
                Log.Tip("Znormalizowanych kategorii: " + normalnaListaKategorii.Count);

                if (Konfiguracja.Instancja.Debug)
                {
                    Log.Tip("Zrzut płaskich kategorii pobranych z shopera:");
                    foreach (KeyValuePair<string, int> kategoria in normalnaListaKategorii)
                    {
                        Log.Tip($"ID: {kategoria.Value}, Pełna ścieżka: {kategoria.Key}");
                    }
                }

                int iloscWszystkichKategorii = normalnaListaKategorii.Count;
                // The count logged as added is the growth of normalnaListaKategorii across this
                // call; the returned dodaneKategorie goes with the tree into every category lookup
                // for products.
                var dodaneKategorie = ShoperHelper.DodajBrakujaceKategorie(normalnaListaKategorii,drzewoKategoriiNaSklepie,towaryXML,KluczSesji);
                
                Log.Tip("Dodanych kategorii: "+(normalnaListaKategorii.Count-iloscWszystkichKategorii));

                if (Konfiguracja.Instancja.Debug)
                {
                    Log.Tip("Zrzut płaskich kategorii po zaktualizowaniu z shopera:");
                    foreach (KeyValuePair<string, int> kategoria in normalnaListaKategorii)
                    {
                        Log.Tip($"ID: {kategoria.Value}, Pełna ścieżka: {kategoria.Key}");
                    }
                }
                // The Sync group's pres_id is passed to every GetProducts call in this import;
                // without that group 0 is used.
                int presID = atrybutysync!=null ? atrybutysync.pres_id : 0;

                List<ShoperWariant> wariantySklep = new List<ShoperWariant>();
                ShoperAPI.getVariants(KluczSesji,ref wariantySklep);

                List<ShoperTowar> towarySklep =   ShoperAPI.GetProducts(KluczSesji, presID);

                
                #region Usuwanie starych wariantów

                // Symbol conflicts are cleared before matching: a shop variant whose code equals a
                // single good's symbol gets its whole product deleted by product_id, and a shop
                // product whose code equals a family member's symbol is deleted too. The local
                // lists are trimmed the same way, so deleted products are neither matched nor
                // updated later in this run.
                HashSet<string> listaTowarowNieRodzinnych = towaryXML.Where(x => !x.Value.Rodzinny).Select(x => x.Value.Symbol).ToHashSet();
                HashSet<string> symboleTowarowRodzinnych = towaryXML.Where(x => x.Value.Rodzinny).Select(x => x.Value.Symbol).ToHashSet();
                List<ShoperWariant> towaryDoUsunieciaJakoWariantyMajace = wariantySklep.Where(x => listaTowarowNieRodzinnych.Contains(x.code)).ToList();

                if (towaryDoUsunieciaJakoWariantyMajace.Any())
                {
                    List<int> listaID = towaryDoUsunieciaJakoWariantyMajace.Select(x => x.product_id).ToList();
                    List<string> symbole = towaryDoUsunieciaJakoWariantyMajace.Select(x => x.code).ToList();
                    Log.Error($"Kasowanie ze sklepu wariantów która mają symbole identyczne jak symbole produktów: "+symbole.ToCsv());
                    ShoperAPI.deleteProductList(listaID,KluczSesji);
                    wariantySklep.RemoveAll(x => listaID.Contains(x.product_id));
                }

                List<ShoperTowar> towaryDoUsunieciaJakoProduktyMajace = towarySklep.Where(x => symboleTowarowRodzinnych.Contains(x.code)).ToList();

                if (towaryDoUsunieciaJakoProduktyMajace.Any())
                {
                    List<int> listaID = towaryDoUsunieciaJakoProduktyMajace.Select(x => x.product_id).ToList();
                    List<string> symbole = towaryDoUsunieciaJakoProduktyMajace.Select(x => x.code).ToList();
                    Log.Error($"Kasowanie ze sklepu produktów która mają symbole identyczne jak symbole produktów rodzinnych (wariantów): " + symbole.ToCsv());
                    ShoperAPI.deleteProductList(listaID, KluczSesji);
                    towarySklep.RemoveAll(x => listaID.Contains(x.product_id));
                }
                #endregion


                //pobranie powiązań kaorii dla produktów
                Dictionary<int, List<int>> kategorieLaczniki = ShoperAPI.GetProductCategoryListIds(KluczSesji, towarySklep.Select(a => a.product_id).ToList());
               // When the identifier table is empty it is cleared and rebuilt by matching each
               // shop product by code or, for products with variants, by family name; otherwise
               // the stored links are used, and symbol matching happens per good only when its
               // link is missing.
               if (IdentyfikatoryProduktowID.Instancja.Pusta())
               {
                   Log.Tip("Wiązanie towarów ze sklepu po symbolach");
                    IdentyfikatoryProduktowID.Instancja.UsunWszystkie();
                    foreach (ShoperTowar towarsklep in towarySklep)
                    {
                        MatchowaniePoKodzieProduktuZeSklepu(towaryXML, towarsklep, slownikRodzin);
                    }
               }
              
                int iloscWyslanychProduktow = 0;
                // ToDictionary throws if the shop product list holds the same product_id twice,
                // which stops the import before any product is written.
                Dictionary<int, ShoperTowar> towarySklepID = towarySklep.ToDictionary(a => a.product_id, a => a);
                Dictionary<int, List<ShoperWariant>> wariantySklepSlownik = StworzSlownikWariantow(wariantySklep);

               

                //Aktualizacja produktów rodzinnych
                bool bylaZmianaNaProduktach = false;
                // MaxDegreeOfParallelism is 1, so both product loops run one item at a time over
                // the shared flag, counter and producer cache.
                int liczbaWatkow = 1;
                
                Log.StatusMax(slownikRodzin.Count);
                Log.Tip($"Dodawanie rodzinnych produktów: ilość {slownikRodzin.Count}");
                Parallel.ForEach(slownikRodzin, new ParallelOptions(){MaxDegreeOfParallelism = liczbaWatkow}, towar =>
                {
                    //Nazwa Rodziny
                    string rodzinaNazwa = towar.Key;
                    List<Towar> wariantyTowaruERP = towar.Value;
                    Log.Tip($"Rodzina: {rodzinaNazwa} ilość prod: {wariantyTowaruERP.Count}");
                    // The family's virtual product copies the first member and carries the summed
                    // stock of all members. Example: members with 3, 0 and 5 in stock give 8.
                    Towar wirtualnyTowarERP = new Towar(wariantyTowaruERP.First());
                    wirtualnyTowarERP.StanDostepnyTowaru = wariantyTowaruERP.Sum(x => x.StanDostepnyTowaru);
                    

                    ShoperTowar wirtualnyTowarSklep = null;
                    //Sprawdzenie czy towar wirtualny istnieje:
                    TabelaIdentyfikatorow idRekord = null;

                     
                     // The family is looked up by its name and provider; if no record exists, a
                     // shop product whose code equals the first member's SymbolRodzinnego is
                     // adopted and the lookup is repeated.
                     idRekord = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(rodzinaNazwa, wirtualnyTowarERP.Provider);

                     //Jeżeli identyfikatora nie ma w bazie to mamy możliwość "kradzież" identyfikatora jeżeli produkt faktycznie a został wcześniej wysłany (Np. Konfiguracja aplikacji)
                     if (idRekord == null)
                     {
                         if(MatchowaniePoKodzieProduktuKsiegowego(towarySklep, wirtualnyTowarERP))
                         {
                             idRekord = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(rodzinaNazwa, wirtualnyTowarERP.Provider);
                         }
                     }
                     

                    if (idRekord != null)
                    {
                        
                         // A stored link to a product that no longer exists on the shop is deleted
                         // and the virtual product stays null, so it is created again below.
                         if (towarySklepID.ContainsKey(idRekord.IDprodsklep))
                         {
                             wirtualnyTowarSklep = towarySklepID[idRekord.IDprodsklep];
                         }
                         else
                         {
                             Log.Tip(
                                 $"Wygląda na to że wirtualny produkt dla rodziny o nazwie: {rodzinaNazwa} był już w sklepie pod id: {idRekord.IDprodsklep}, ale teraz już go nie ma.Zostanie wysłany jeszcze raz na sklep");
                             IdentyfikatoryProduktowID.Instancja.Usun(idRekord);
                         }
                        
                    }

                    try
                    {
                        // Tworzenie / Aktualizacja wirtualnego produktu na sklepie
                        bool czybyladodany = DodajAlboAktualizujProdukt(wirtualnyTowarERP,jednostkiSklepu, taxes, drzewoKategorii, dodaneKategorie, ref wirtualnyTowarSklep, grupywariantow, kategorieLaczniki);
                        if (czybyladodany && !bylaZmianaNaProduktach)
                        {
                            bylaZmianaNaProduktach = true;
                        }

                        // When the shop rejected the add, wirtualnyTowarSklep is still null here
                        // and reading product_id throws, which the catch below logs for this
                        // family.
                        List<ShoperWariant> listaWariantowTowaruWirtualnego = new List<ShoperWariant>();
                        if ( wariantySklepSlownik.ContainsKey(wirtualnyTowarSklep.product_id))
                        {
                            listaWariantowTowaruWirtualnego = wariantySklepSlownik[wirtualnyTowarSklep.product_id];
                        }

                        // The list passed as the current variants is the dictionary's own list, so
                        // variants handled in SynchronizujRodziny are removed from it as they are
                        // processed.
                        SynchronizujRodziny(wariantyTowaruERP, wirtualnyTowarSklep, listaWariantowTowaruWirtualnego, grupywariantow, wariantySklep, wirtualnyTowarERP);
                    } 
                    catch (Exception e)
                    {
                        Log.Error("Błąd przy dodawaniu produktu RODZINNEGO do sklepu dla rodziny: "+rodzinaNazwa, e, true);
                    }
                    finally
                    {
                        // The counter grows in finally, so failed families count too; progress is
                        // reported every 50 families.
                        if ((iloscWyslanychProduktow += 1) % 50 == 0)
                        {
                            Log.StatusPerformStep(iloscWyslanychProduktow);
                            Log.Tip("Przetworzono " + iloscWyslanychProduktow + " towarów");
                        }
                    }
                });

                iloscWyslanychProduktow = 0;

                
                //Aktualizacja produktów pojedyńczych
                
                List<KeyValuePair<int, Towar>> towaryPojedyncze = towaryXML.Where(x => !x.Value.Rodzinny).ToList();
                Log.StatusMax(towaryPojedyncze.Count);
                Log.Tip("Dodawanie pojedyńczych produktów");

                Parallel.ForEach(towaryPojedyncze, new ParallelOptions(){MaxDegreeOfParallelism = liczbaWatkow}, towar =>
                {
                    ShoperTowar selectedProduct = null;


                    // A single good without an accounting ID cannot be linked in the identifier
                    // table, so it is skipped with an error.
                    if (!towar.Value.ID.HasValue)
                    {
                        Log.Error($"Produkt o nazwie: {towar.Value.NazwaTowaru} i kodzie: {towar.Value.Symbol} nie posiada ID");
                        return;
                    }

                   
                    //Sprawdzenie czy produkt jest już w sklepie

                    TabelaIdentyfikatorow idRekord = null;

                    // The link is looked up by ID and provider; the symbol fallback, the stale
                    // link removal and the add-or-update follow the same rules as for families
                    // above.
                    idRekord = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(towar.Value.ID.Value,
                        towar.Value.Provider);

                    //Jeżeli identyfikatora nie ma w bazie to mamy możliwość "kradzież" identyfikatora jeżeli produkt faktycznie a został wcześniej wysłany (Np. Konfiguracja aplikacji)
                    if (idRekord == null)
                    {
                        if (MatchowaniePoKodzieProduktuKsiegowego(towarySklep, towar.Value))
                        {
                            idRekord = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(towar.Value.ID.Value,
                                towar.Value.Provider);
                        }
                    }

                    if (idRekord != null)
                    {
                        if (towarySklepID.ContainsKey(idRekord.IDprodsklep))
                        {
                            selectedProduct = towarySklepID[idRekord.IDprodsklep];
                        }
                        else
                        {
                            Log.Tip(
                                $"Wygląda na to że produkt o id: {towar.Value.ID.Value} był już w sklepie pod id: {idRekord.IDprodsklep}, ale teraz już go nie ma.Zostanie wysłany jeszcze raz na sklep");
                            IdentyfikatoryProduktowID.Instancja.Usun(idRekord);
                        }
                    }

                   
                    try
                    {
                        bool czybyladodany = DodajAlboAktualizujProdukt(towar.Value,  jednostkiSklepu, taxes, drzewoKategorii, dodaneKategorie, ref selectedProduct, grupywariantow, kategorieLaczniki);

                        if (czybyladodany && !bylaZmianaNaProduktach)
                        {
                            bylaZmianaNaProduktach = true;
                        }

                        // Attributes are written for every single good that reaches this line,
                        // using the refreshed attribute list and the Sync name map.
                        ShoperLib.DodajAtrybutyDoProduktu(KluczSesji, towar.Value, atrybuty, true,
                            selectedProduct, slownikIDAtrybutow);
                        
                    }
                    catch (Exception e)
                    {
                        Log.Error("Błąd przy dodawaniu produktu pojedyńczego do sklepu o symbolu: "+towar.Value.Symbol, e, true);
                    }
                    finally
                    {
                        // Progress for single goods is reported every 20 items.
                        if ((iloscWyslanychProduktow += 1) % 20 == 0)
                        {
                            Log.StatusPerformStep(iloscWyslanychProduktow);
                            Log.Tip("Przetworzono " + iloscWyslanychProduktow + " towarów");
                        }
                    }

                });
                Log.Tip("Koniec odświeżania produktów");

                // The product list is downloaded again only if something was created, so the
                // deactivation step sees the new products.
                if (bylaZmianaNaProduktach)
                {
                    Log.Tip("Była zmiana towarów - jescze raz pobieramy aktualne dane ze sklepu");
                    towarySklep = ShoperAPI.GetProducts(KluczSesji, presID);
                }

                // Deactivation changes product states, so the list is read once more before
                // category visibility and photos are worked out from it.
                DeaktywujStareProdukty(towarySklep, towaryXML);

                towarySklep = ShoperAPI.GetProducts(KluczSesji, presID);
                WylaczPusteKategorie(towarySklep);

                try
                {
                    // Errors escaping SynchronizacjaZdjecDuzaPaczka stop only the photo step;
                    // products and categories are already done by then.
                    SynchronizacjaZdjecDuzaPaczka(towaryXML, towarySklep);
                }
                catch (Exception e)
                {
                    Log.Error("Błąd krytyczny przy wysyłaniu zdjęć - przerwano wysyłanie zdjęć: "+e.Message);
                }
                

            }
            else
            {
                Log.Error("Wystąpił błąd logowania");
            }
        }

        /// <summary>
        /// Used when the identifier table is empty. A shop product without variant IDs is matched
        /// to the first single good whose lowercased symbol equals the trimmed, lowercased shop
        /// code; the good's own symbol is not trimmed. A product with variants is matched by its
        /// name to a family key; the first family member is then linked, unless the family already
        /// has a stored link, in which case true is returned without writing. Returns false when
        /// nothing matched.
        /// </summary>
        private bool MatchowaniePoKodzieProduktuZeSklepu(DictionaryExt<int, Towar> towaryXML, ShoperTowar towarsklep, Dictionary<string, List<Towar>> towaryXMLrodziny)
        {
            string towarSklepowySymbol = towarsklep.code.Trim().ToLower();



            Towar towarERPSklepowy = null;

            //Jeżeli produkt nie ma żadnej cechy to znaczy że jest normalnym produktem, dopasowanie dotyczy więc tylko produktów
            //Pojedyńczych
            if (towarsklep.WariantyID == null || !towarsklep.WariantyID.Any())
            {
                towarERPSklepowy = towaryXML.Values.FirstOrDefault(x => !x.Rodzinny && x.Symbol.ToLower() == towarSklepowySymbol);
            }
            //Jeżeli ma cechy to znaczy że musi być traktowany jako produkt rodzinny
            else
            {
                string rodzina = towarsklep.Nazwa;
                if (towaryXMLrodziny.ContainsKey(rodzina))
                {
                    // Families that reach here come from the pruned dictionary and have at least
                    // two members, so First always has an element.
                    towarERPSklepowy = towaryXMLrodziny[towarsklep.Nazwa].First();
                    if (towarERPSklepowy != null)
                    {
                        TabelaIdentyfikatorow tmp = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(rodzina, towarERPSklepowy.Provider);
                        if (tmp != null)
                        {
                            return true;
                        }
                    }
                }
            }


            if (towarERPSklepowy != null)
            {
                Log.Tip($"Powiązano towar o kodzie: {towarERPSklepowy.Symbol} (id: { towarERPSklepowy.ID.Value}) po symbolu - pasujacy id ze sklepu: {towarsklep.product_id}, nazwa: {towarsklep.Nazwa}");
                // The link stores the good's accounting ID, the shop product ID, the provider and
                // the good's family name.
                TabelaIdentyfikatorowHelpers.DodajIdentyfikator(towarERPSklepowy.ID.Value, towarsklep.product_id, towarERPSklepowy.Provider, towarERPSklepowy.Rodzina);
                return true;
            }

            return false;


        }

        /// <summary>
        /// Fallback for a good with no stored link: single goods compare their Symbol, family goods
        /// their SymbolRodzinnego, trimmed and lowercased on both sides, and the first shop product
        /// that matches is linked. The caller reads the identifier again right after a true result.
        /// The log line prints SymbolRodzinnego in both cases.
        /// </summary>
        private bool MatchowaniePoKodzieProduktuKsiegowego(List<ShoperTowar> towaryZeSklepu, Towar towarERP)
        {
            string kodSzukany = null;

            ShoperTowar towarSklepowy = null;

            if (!towarERP.Rodzinny)
            {
                kodSzukany = towarERP.Symbol.Trim().ToLower();
                towarSklepowy = towaryZeSklepu.FirstOrDefault(x => x.code.Trim().ToLower()==kodSzukany);
                
               
            }
            else
            {
                kodSzukany = towarERP.SymbolRodzinnego.Trim().ToLower();
                towarSklepowy = towaryZeSklepu.FirstOrDefault(x => x.code.Trim().ToLower() == kodSzukany);
               
            }

            if (towarSklepowy != null)
            {
                Log.Tip($"Powiązano towar źródłowy o kodzie: {towarERP.SymbolRodzinnego} (id: { towarERP.ID.Value}, nazwa: {towarERP.NazwaTowaru}) po symbolu - pasujacy id ze sklepu: {towarSklepowy.product_id}, nazwa: {towarSklepowy.Nazwa}");
                TabelaIdentyfikatorowHelpers.DodajIdentyfikator(towarERP.ID.Value, towarSklepowy.product_id, towarERP.Provider, towarERP.Rodzina);
                return true;
            }

            return false;
        }
      
      

        /// <summary>
        /// Checks each precondition before writing: a non-empty unit present in the shop's unit map
        /// (a missing one makes the indexer throw), a producer ID, a shop tax whose value equals
        /// the good's VAT rate, and a main category other than 0. Each failure throws and is logged
        /// per good by the caller. Creates the product when towarSklep is null and hands it back
        /// through the ref parameter; otherwise compares and updates. Returns true only after a
        /// successful creation.
        /// </summary>
        private  bool DodajAlboAktualizujProdukt(Towar towar, Dictionary<string, int> jednostkiSklepu, List<Tax> taxes,
            List<KategorieDrzewo> drzewoKategoriiNaSklepie, Dictionary<string, int> dodaneKategorie,  ref ShoperTowar towarSklep,
            List<OptionGroupList> grupywariantow, Dictionary<int, List<int>> kategorieLaczniki)
        {
            bool bylaZmiana = false;
            if (string.IsNullOrEmpty(towar.JednostkaMiary))
            {
                throw new Exception($"Brak jednostki miary dla towaru o symbolu {towar.SymbolRodzinnego}. Nie zostanie wyeksportowany.");
               
            }

            int jednostkaID = jednostkiSklepu[towar.JednostkaMiary];



            int? producentID = PobierzIDProducenta(towar);
            if (producentID == null)
            {
                throw new Exception(($"Pole producenta dla towaru {towar.NazwaTowaru} jest puste. Towar nie zostanie dodany - pole jest obowiązkowe."));
            }

            Tax tax = taxes.FirstOrDefault(a => (decimal)a.value == towar.StawkaVAT);

            if (tax == null)
            {
                throw new Exception($"Na sklepie nie ma stawki VAT {towar.StawkaVAT} dla towaru o symbolu {towar.SymbolRodzinnego}");
            }

            //Normalizacja i dodanie kategorii
            string normalizacjakategorii=null;

            int IDkategorii = 0;
            try
            {

                // The whole NazwaGrupy string is used for the main category, while the category
                // links below split it on ';' and look up each part on its own.
                IDkategorii = ShoperHelper.ZnajdźKategorie(drzewoKategoriiNaSklepie, dodaneKategorie, towar.NazwaGrupy, out normalizacjakategorii);

                if (IDkategorii == 0)
                {
                    throw new Exception("Nie znaleziono kategorii dla towaru " + towar.SymbolRodzinnego);
                }
                
               
            }
            catch (Exception e)
            {
                // The not-found exception from the try block is wrapped as well, so the message
                // carries both the group name and the inner text.
                throw new Exception("Wystąpił błąd w trakcie przetwarzania kategorii " + towar.NazwaGrupy+":"+e.Message,e);
            }

            //Dodawanie LUB nadpisanie produktu rodzinnego
            if (towarSklep == null)
            {

                PoprawOpis(towar);
                // A positive result is the new product ID; -1 means the shop refused the data, and
                // any other value up to 0 is logged as an error. In both failure cases towarSklep
                // stays null and false is returned.
                int produktID = ShoperAPI.AddProduct(KluczSesji, towar, producentID.Value, tax.tax_id, IDkategorii, jednostkaID, grupywariantow);
               

                if (produktID > 0)
                {
                    Log.Tip($"Towaru o symbolu {towar.SymbolRodzinnego} nie ma na sklepie. Został dodany jako ID: {produktID}");
                    towar.IDSklepu = produktID;
                    

                    // A promotion is added to a new product when its gross promotional price is
                    // above 0; a result below 0 is not logged.
                    if (towar.CenaPromocyjnaBrutto > 0)
                    {
                        int wynik = ShoperAPI.AddPromocja(KluczSesji, towar, produktID);
                        if (wynik > -1)
                            Log.Tip($"Dodano promocje do towaru o symbolu: {towar.SymbolRodzinnego}");
                        
                        
                    }

                    // The link is written right after creation, before categories are attached, so
                    // a failure in the category calls still leaves the product linked.
                    TabelaIdentyfikatorowHelpers.DodajIdentyfikator(towar.ID.Value, produktID, towar.Provider,towar.Rodzina);
                    //Kategorie
                    List<int> kategorieZERP = new List<int>(1000);

                    // Each ';' part is looked up separately and parts that resolve to 0 are
                    // skipped. Example: "A;B;X" with X unknown yields the IDs of A and B.
                    foreach (string nazwaKategorii in towar.NazwaGrupy.Split(';'))
                    {
                        int idKategorii = ShoperHelper.ZnajdźKategorie(drzewoKategoriiNaSklepie, dodaneKategorie, nazwaKategorii, out normalizacjakategorii);
                        if (idKategorii > 0)
                            kategorieZERP.Add(idKategorii);
                    }

                    // For a product created in this run the link map has no entry, so the shop
                    // side is empty, every found ERP category counts as missing, and nothing is
                    // detached.
                    List<int> kategorieNasklepie = KategorieProduktu(kategorieLaczniki, produktID);
                    bool czyDodawacKategorie = CzyDodawacKategorie(kategorieZERP, kategorieNasklepie);
                    if (czyDodawacKategorie)
                    {
                        ShoperAPI.attachCategories(KluczSesji, kategorieZERP, produktID);
                    }


                    List<int> kategorieDoOdlaczenia = kategorieNasklepie.Where(a => !kategorieZERP.Any(b => b == a)).ToList();
                    ShoperAPI.DetachProductCategoryIds(KluczSesji, produktID, kategorieDoOdlaczenia);
                    // Only the fields the caller needs afterwards are filled: the ID used for
                    // variants and links, the tax ID and category passed to variant calls, and the
                    // unit and producer.
                    towarSklep = new ShoperTowar();
                    towarSklep.product_id = produktID;
                    towarSklep.tax_id = tax.tax_id;
                    towarSklep.category_id = IDkategorii;
                    towarSklep.unit_id = jednostkaID;
                    towarSklep.producer_id = producentID.Value;

                    
                    bylaZmiana = true;
                }
                else
                {
                    if (produktID == -1)
                    {
                        Log.Error(
                            $"Towaru o symbolu {towar.SymbolRodzinnego} nie ma na sklepie, ale NIE można go dodać do sklepu - walidacja po stronie sklepu jest odrzucana.");
                    }
                    else
                    {
                        Log.Error(
                            $"Towaru o symbolu {towar.SymbolRodzinnego} nie ma na sklepie, ale przy próbie dodania pojawił się błąd: {produktID}");
                    }

                    
                }
            }
            else
            {
                // The comparison runs before the category work and its result is used after it, so
                // category links are synced even when the product data has no changes.
                bool czyAktualizuje = CzyTowarNadajeSieDoAktualizacji(towar, towarSklep, grupywariantow, producentID.Value, jednostkaID, tax.tax_id, IDkategorii, false);
                //Kategorie
                if (!Konfiguracja.Instancja.NieAktualizujKategorii)
                {
                    Dictionary<int, string> kategorieSlownik = new Dictionary<int, string>();
                    List<int> kategorieZERP = new List<int>(1000);

                    foreach (string nazwaKategorii in towar.NazwaGrupy.Split(';'))
                    {
                        int idKategorii = ShoperHelper.ZnajdźKategorie(drzewoKategoriiNaSklepie, dodaneKategorie, nazwaKategorii, out normalizacjakategorii);
                        if (idKategorii > 0)
                        {
                            kategorieZERP.Add(idKategorii);
                            // Two parts resolving to the same category ID make this Add throw, and
                            // the whole update of the good is then logged as failed by the caller.
                            kategorieSlownik.Add(idKategorii, normalizacjakategorii);
                        }
                    }

                    List<int> kategorieNasklepie = KategorieProduktu(kategorieLaczniki, towarSklep.product_id);
                    bool czyDodawacKategorie = CzyDodawacKategorie(kategorieZERP, kategorieNasklepie);
                    if (czyDodawacKategorie)
                    {
                        Log.Tip(
                            $"Dodaje produkt {towarSklep.Nazwa} do kategorii: {kategorieSlownik.Values.ToArray().Join(" ")}",true,false);
                        // When anything is missing, the full ERP list is attached, not only the
                        // missing IDs.
                        ShoperAPI.attachCategories(KluczSesji, kategorieSlownik.Keys.ToList(), towarSklep.product_id);
                    }


                    List<int> kategorieDoOdlaczenia = kategorieNasklepie.Where(a => !kategorieSlownik.Keys.ToList().Any(b => b == a)).ToList();
                    if (kategorieDoOdlaczenia.Any())
                    {
                        Log.Tip($"Usuwam nieprawidłowe powiązania kategorii z: {towarSklep.Nazwa}  id kategorii: {kategorieDoOdlaczenia.ToArray().Join(" ")}",true,false);
                        ShoperAPI.DetachProductCategoryIds(KluczSesji, towarSklep.product_id, kategorieDoOdlaczenia);
                    }
                }
                

                if (czyAktualizuje)
                {
                    Log.Tip(
                        $"Towar o symbolu w ERP: {towar.Symbol}, id na sklepie: {towarSklep.product_id} jest na sklepie, zostanie zaktualizowany o podstawowe dane jak i atrybuty.");
                    // The update sends the same producer, tax, main category and unit that were
                    // checked at the top of this method.
                    ShoperAPI.SaveProduct(KluczSesji,towar,towarSklep,producentID.Value,tax.tax_id, IDkategorii, jednostkaID, grupywariantow);
                    

                }
                else
                    Log.Tip(
                            $"Nie aktualizuje danych produktu o symbolu w ERP: {towar.Symbol}, id na sklepie: {towarSklep.product_id}  - brak zmian.",true,false);

                // For existing products a positive net promotional price replaces any current
                // promotion on every run: the old one is removed, then a new one is added.
                if (towar.CenaPromocyjnaNetto > 0)
                {
                    if (CzyJestPromocja(towarSklep.product_id))
                    {
                        //Jest promocja ale ciiągle nie ma ceny promocyjnej - należy przypisać nową cene promocyjną do produktu
                        Log.Tip($"Usuwam promocje z: {towar.Symbol}, id na sklepie: {towarSklep.product_id}. Aby dodać nową promocje.",true,false);
                        ShoperAPI.UsunPromocje(KluczSesji, towarSklep.product_id);
                    }

                    int wynik = ShoperAPI.AddPromocja(KluczSesji, towar, towarSklep.product_id);
                    if (wynik > -1)
                        Log.Tip($"Dodano promocje do towaru o symbolu: {towar.SymbolRodzinnego}");
                    
                }

                // Updates never count as a change, so only creations trigger the product list
                // refresh.
                bylaZmiana = false;
            }
            

            return bylaZmiana;


            
        }

        /// <summary>
        /// Deactivates active shop products that are linked in the identifier table but no longer
        /// in the package. A product without variants is checked by its accounting ID against the
        /// package keys; a product with variants stays while any family good has a SymbolRodzinnego
        /// equal to its code. Active products with no link are collected and, outside automatic
        /// mode, deactivated only after two confirmations whose default button is No; in automatic
        /// mode they are only logged.
        /// </summary>
        private void DeaktywujStareProdukty(List<ShoperTowar> listaTowarowShopera,
            DictionaryExt<int, Towar> towaryZERPa)
        {
            List<TabelaIdentyfikatorow> SlownikIDProduktowSklepu =
                TabelaIdentyfikatorowHelpers.PobierzIdentyfikatoryWszystkie();

            // Inactive products are dropped first, so they are neither counted nor reported as
            // unlinked.
            listaTowarowShopera = listaTowarowShopera.Where(x => x.aktywny()).ToList();
            Log.Tip($"Odznaczanie starych towarów na sklepie jako nieaktywne - odznaczamy tylko te, które były założone przez synca. Produktów aktywnych w sklepie przed deaktywacją: {listaTowarowShopera.Count}, liczba produktów do wyslania z ERPa: {towaryZERPa.Count}");
            Log.StatusReset();
            Log.StatusMax(listaTowarowShopera.Count);

            List<ShoperTowar> towaryNieSynchronizowane = new List<ShoperTowar>();

            int deaktywowano = 0;
            foreach (ShoperTowar towar in listaTowarowShopera)
            {
                int idProduktuKsiegowego=0;
                // The link is found by shop product ID with a linear scan over all identifier
                // records for each product.
                TabelaIdentyfikatorow identyfikator = SlownikIDProduktowSklepu.FirstOrDefault(x => x.IDprodsklep == towar.product_id);
                if (identyfikator!=null)
                {
                    idProduktuKsiegowego = identyfikator.IDprodksiegowy;
                    

                }
                else
                {
                    towaryNieSynchronizowane.Add(towar);
                    continue;
                }


                if (towar.WariantyID == null || towar.WariantyID.Count==0)
                {
                    
                    // Package keys are accounting IDs (negative for goods without one), so this
                    // checks whether the linked good is still in the package.
                    if (!towaryZERPa.ContainsKey(idProduktuKsiegowego))
                    {
                        ShoperAPI.UnactiveProduct(KluczSesji, towar);
                        deaktywowano++;
                    }
                }
                else
                {

                    if (!towaryZERPa.Values.Any(x=>x.Rodzinny && x.SymbolRodzinnego == towar.code))
                    {
                        ShoperAPI.UnactiveProduct(KluczSesji, towar);
                        deaktywowano++;
                    }
                }
               
            }

            Log.Tip($"Produktów starych które zostały dezaktywowane: {deaktywowano}");
            

            if (towaryNieSynchronizowane.Any())
            {
                Log.Tip($"Lista produktów potencjalnie do deaktywacji: {StringExtensions.ToCsv(towaryNieSynchronizowane.Select(x => x.code))}. Nie został znaleziony w bazie sync - prawdopodobnie nie są produktami założonym przez synca", true, false);
                if (!Program.autoTryb)
                {
                    // The dialog shows at most the first 20 codes.
                    if (MessageBox.Show(
                            $"{towaryNieSynchronizowane.Count} produtków nie zostało znalezionych w bazie sync - prawdopodobnie nie są produktami założonym przez synca. Czy deaktywować je mimo tego? Pierwszych 20 kodów tych produktów: {towaryNieSynchronizowane.Select(x => x.code).Take(towaryNieSynchronizowane.Count > 20 ? 20 : towaryNieSynchronizowane.Count).ToCsv()}", "",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {

                        if (MessageBox.Show("Czy jesteś pewien że chcesz deaktywować produkty?", "",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            foreach (ShoperTowar towar in towaryNieSynchronizowane)
                            {
                                ShoperAPI.UnactiveProduct(KluczSesji, towar);
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Brings the variants of one family product in line with the family members. For each
        /// member, the last shop variant of this product with the same code is used; if there is
        /// none, variants with that code on other products are deleted first and a new variant is
        /// added. Variants of this product that no member claimed, including earlier duplicates of
        /// a code, are deleted at the end.
        /// </summary>
        private void SynchronizujRodziny(List<Towar> wariantyTowaruERP, ShoperTowar wirtualnyTowarSklep,
            List<ShoperWariant> listaObecnychWariantowNaSklepie, List<OptionGroupList> grupywariantow,
            List<ShoperWariant> listaWszystkichWariantowObecnieNaSklepie, Towar ojciecRodziny)
        {
            foreach (Towar wariantERP in wariantyTowaruERP)
            {
                Dictionary<int, int> cechy = ShoperHelper.PobierzWariantyDlaTowaru(wariantERP, grupywariantow);
                // LastOrDefault picks the last variant with the code, so when two share it the
                // earlier one stays in the list and is deleted at the end.
                ShoperWariant wariantsklepu = listaObecnychWariantowNaSklepie.LastOrDefault(x => x.code == wariantERP.Symbol);
                if (wariantsklepu == null)
                {
                    //Sprawdź czy nie został wystawiony pod ten symbol inny wariant 

                    var wSklepIstniejacenaInnymProdukcie =
                        listaWszystkichWariantowObecnieNaSklepie.Where(x => x.code == wariantERP.Symbol).ToList();
                    // Deleted variants are also removed from the shared list, so later members and
                    // families in this run do not find them again.
                    if (wSklepIstniejacenaInnymProdukcie.Any())
                    {
                        foreach (ShoperWariant wspolnySymbol in wSklepIstniejacenaInnymProdukcie)
                        {
                            Log.Error(
                                $"Usuwanie wariantu który wydaje się być przestarzały - kod produktu: {wspolnySymbol.code}");
                            ShoperAPI.deleteVariant(wspolnySymbol.stock_id, KluczSesji);
                            listaWszystkichWariantowObecnieNaSklepie.Remove(wspolnySymbol);
                        }
                    }

                    // New variants use the family product's tax ID; the trailing 0, 0 and false
                    // are passed unchanged.
                    ShoperAPI.AddVariant(KluczSesji, wariantERP, ojciecRodziny, wirtualnyTowarSklep.product_id, cechy,
                        wirtualnyTowarSklep.tax_id, 0, 0, false);
                }
                else
                {
                    bool czyAktualizacja = false;

                    // A price update is needed when price_type equals 1 and the shop price differs
                    // from both the gross price and the gross promotional price; a price equal to
                    // either is left alone.
                    if (wariantsklepu.price_type == 1 )
                    {
                        if ((Decimal)wariantsklepu.price != wariantERP.CenaBrutto && (Decimal)wariantsklepu.price != wariantERP.CenaPromocyjnaBrutto)
                        {
                            czyAktualizacja = true;
                        }
                    }
                    
                    //Jeżeli stan jest inny ale stan ERP wynosi ponad 10 oraz stan na sklepie powyżej 10, wtedy tego nie aktualizujemy
                    if (!czyAktualizacja)
                    {
                        // Stock differences are ignored while both sides are above 10. Example:
                        // shop 12 and ERP 15 are left as they are, while shop 12 and ERP 8 trigger
                        // an update, as do shop 10 and ERP 11.
                        if ((decimal)wariantsklepu.stock != wariantERP.StanDostepnyTowaru)
                        {
                            
                            if ((decimal)wariantsklepu.stock>10 && wariantERP.StanDostepnyTowaru>10)
                            {
                                Log.Tip($"Wariant {wariantsklepu.code} - jest różnica w stanach, ale stan >10, więc nie aktualizuje danych na sklepie");
                            }
                            else
                            {
                                czyAktualizacja = true;
                            }
                        }
                    }
                        

                    if (czyAktualizacja)
                    {
                        ShoperAPI.SaveVariant(KluczSesji, wariantERP, wariantsklepu,  cechy,
                            wirtualnyTowarSklep.tax_id, wirtualnyTowarSklep.category_id, 0,false, ojciecRodziny);
                    }
                    


                    // Handled variants leave the list, so whatever remains after the loop is
                    // deleted below.
                    listaObecnychWariantowNaSklepie.Remove(wariantsklepu);
                }
            }

            if (listaObecnychWariantowNaSklepie.Any())
            {
                foreach (ShoperWariant pozostalyWariant in listaObecnychWariantowNaSklepie)
                {
                    Log.Error(
                        $"Usuwanie wariantu który wydaje się być przestarzały - kod produktu: {pozostalyWariant.code}");
                    ShoperAPI.deleteVariant(pozostalyWariant.stock_id, KluczSesji);
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, or a new empty list for a product without links.
        /// </summary>
        public List<int> KategorieProduktu(Dictionary<int, List<int>> kategorielaczniki, int idProduktu)
        {
            if (kategorielaczniki.ContainsKey(idProduktu))
                return kategorielaczniki[idProduktu];
            else
                return new List<int>();


        }

        /// <summary>
        /// True when the ERP list has at least one ID the shop list lacks; extra shop IDs do not
        /// count. Example: ERP {5,7} and shop {7} give true, ERP {7} and shop {7,9} give false.
        /// </summary>
        public bool CzyDodawacKategorie(List<int> kategorieERP, List<int> kategorieSklep)
        {

            var x = kategorieERP.Except(kategorieSklep).ToList();
            return x.Any();
        }

        /// <summary>
        /// Walks the tree depth first and keeps ancestors of used categories out of the removal
        /// list. When a child returns true and is in the used set, the parent is taken off the list
        /// and added to the used set, so the mark climbs one level per return. A node returns false
        /// only when it is used and still listed, after taking itself off. Example: tree 1 &gt; 2
        /// &gt; 3 with products only in 3 and list [1, 2] ends with an empty list and 1 and 2 added
        /// to the used set.
        /// </summary>
        public bool UsunKategorieMajaceDzieci(KategorieDrzewo kategoriedrzewo, ref List<int> dousuniecia, HashSet<int> uzywaneKategorie)
        {
            //Jeżeli mapa drzewa ma dzieci sprawdzaj je wszystkie
            if (kategoriedrzewo.children.Count > 0)
            {
                foreach (KategorieDrzewo kategoriadrzewodziecko in kategoriedrzewo.children)
                {
                    //rekurencyjne sprawdzenie
                    bool usunac = UsunKategorieMajaceDzieci(kategoriadrzewodziecko, ref dousuniecia ,uzywaneKategorie);
                    if (usunac)
                    {
                        if (uzywaneKategorie.Contains(kategoriadrzewodziecko.id))
                        {
                            //Odznaczaj parenta
                            if (dousuniecia.Contains(kategoriedrzewo.id))
                            {
                                dousuniecia.Remove(kategoriedrzewo.id);
                            }

                            //Dodaj parenta jako używanego
                            if (!uzywaneKategorie.Contains(kategoriedrzewo.id))
                                uzywaneKategorie.Add(kategoriedrzewo.id);
                        }
                    }
                }



            }

            if (uzywaneKategorie.Contains(kategoriedrzewo.id) && dousuniecia.Contains(kategoriedrzewo.id))
            {
                dousuniecia.Remove(kategoriedrzewo.id);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Depth-first search for one ID; when found, the ID and every ancestor on the path back up
        /// are added to the set and true is returned. Example: tree 1 &gt; 2 &gt; 3 searched for 3
        /// adds 3, 2 and 1.
        /// </summary>
        private bool OdkryjCaleDrzewoKategorii(int SzukaneId, KategorieDrzewo drzewo, ref HashSet<int> idDoOdkrycia)
        {



            if (drzewo.id == SzukaneId)
            {
                idDoOdkrycia.Add(drzewo.id);
                return true;
            }
            else
            {
                foreach (KategorieDrzewo drzewo_child in drzewo.children)
                {
                    bool znaleziono = OdkryjCaleDrzewoKategorii(SzukaneId, drzewo_child, ref idDoOdkrycia);

                    if (znaleziono)
                    {
                        idDoOdkrycia.Add(drzewo.id);
                        return true;
                    }
                }
            }

            return false;


        }

        /// <summary>
        /// Deactivates active categories that no active product uses and that have no used category
        /// below them, then reactivates inactive categories that are used, together with all their
        /// ancestors. The active flag is read from each category's first translation only.
        /// </summary>
        private void WylaczPusteKategorie(List<ShoperTowar> towarySklep)
        {
            Log.Tip("Aktualizacja widoczności kategorii");

            List<Kategorie> kategorie = ShoperAPI.getCategories(KluczSesji);
            List<KategorieDrzewo> drzewoKategorii = ShoperAPI.getCategoriesTree(KluczSesji, ref kategorie);
            List<int> idKategorii = kategorie.Where(a => a.translations.First().Value.active == 1).Select(a => a.category_id).ToList();
            //Ustawienie statusu
            Log.StatusReset();
            Log.StatusMax(towarySklep.Count);
            int statusBarCounter = 0;

            // Only active products count as using a category.
            List<int> towarySklepIDaktywne = towarySklep.Where(x => x.aktywny()).Select(a => a.product_id).ToList();
            HashSet<int> uzyteKategorie = ShoperAPI.GetProductCategoryIds(KluczSesji, towarySklepIDaktywne);
            // Candidates are active categories without an active product;
            // UsunKategorieMajaceDzieci takes out those with a used category below them and, as a
            // side effect, adds them to uzyteKategorie.
            List<int> kategoriedousuniecia = idKategorii.Where(a => !uzyteKategorie.Any(b => b == a)).ToList();
            Log.Tip($"kategorie ogolem {idKategorii.Count}");

            foreach (KategorieDrzewo kategoria in drzewoKategorii)
            {
                // The walk over top-level trees stops as soon as no candidates remain.
                if (kategoriedousuniecia.Count == 0)
                {
                    break;
                }
                UsunKategorieMajaceDzieci(kategoria, ref kategoriedousuniecia, uzyteKategorie);

            }

            Log.Tip("Kategorii sklepowych do oznaczenia jako nieaktywne: " + kategoriedousuniecia.Count, true, false);
            Log.Tip("Do deaktywacji : " + kategoriedousuniecia.Join(","), true, false);
            statusBarCounter = 0;
            Log.StatusReset();
            if (kategoriedousuniecia.Count > 0)
            {
                Log.StatusMax(kategoriedousuniecia.Count);
                Log.Tip("Deaktywowanie pustych kategorii");
                foreach (int id in kategoriedousuniecia)
                {
                    ShoperAPI.SaveUnactiveCategory(KluczSesji, id);
                    Log.StatusPerformStep(++statusBarCounter);

                }

            }




            // Because uzyteKategorie now also holds the ancestors added by the walk above, an
            // inactive parent of a used category is reactivated too, and OdkryjCaleDrzewoKategorii
            // adds each such category's ancestors up to the top.
            List<int> kategorieNieaktywne = kategorie.Where(a => uzyteKategorie.Any(b => b == a.category_id) && a.translations.First().Value.active == 0).Select(a => a.category_id).ToList();
            HashSet<int> Nieaktywnekoniecznejest = new HashSet<int>();

            foreach (int nieaktywnakategoria in kategorieNieaktywne)
            {
                foreach (KategorieDrzewo kategoria in drzewoKategorii)
                {
                    OdkryjCaleDrzewoKategorii(nieaktywnakategoria, kategoria, ref Nieaktywnekoniecznejest);
                }
            }
            Log.Tip("Kategorii sklepowych do oznaczenia jako aktywne: " + Nieaktywnekoniecznejest.Count, true, false);
            statusBarCounter = 0;
            Log.StatusReset();
            if (Nieaktywnekoniecznejest.Count > 0)
            {
                Log.StatusMax(Nieaktywnekoniecznejest.Count);
                Log.Tip("Ponowne aktywowanie kategorii, które wcześniej były nieaktywne");
                foreach (int id in Nieaktywnekoniecznejest)
                {
                    ShoperAPI.SaveActiveCategory(KluczSesji, id);
                    Log.StatusPerformStep(++statusBarCounter);
                }
            }
        }

        /// <summary>
        /// Drops MD5 links for shop products that no longer exist, finds the shop product for each
        /// package good, collects the photos to upload, then sends them in packets of two and
        /// records MD5 links for what was sent. Family goods are handled once per family, with the
        /// photos of every member merged into the first member met.
        /// </summary>
        private void SynchronizacjaZdjecDuzaPaczka(DictionaryExt<int, Towar> towaryXML, List<ShoperTowar> towarySklep)
        {
            Log.Tip("Synchronizacja zdjęć");
            //Najpierw trzeba usunąc zdjęcia przypszcione do usuniętych z bazy produktów

            //Pobierz ID produktów ze sklepu
            List<int> idtowarowZeSklepu = towarySklep.Select(x => x.product_id).ToList();

            // The current shop product IDs and this module's name are passed; the IDs returned are
            // logged as removed links.
            List<int> usunieteZePowiazan = Polaczenie.Instancja.UsunStareTowarySklepowe(idtowarowZeSklepu, ((IModulSync)Program.ProviderSklepowy).Nazwa);
            if (usunieteZePowiazan.Count>0)
            {
                Log.Tip($"Uusnięto zbędne powiązania do zdjęć o ID produktów: {usunieteZePowiazan.ToCsv()}");
            }

            Log.StatusReset();
            Log.StatusMax(towaryXML.Count);


            int licznik = 0;
            List<string> dodaneZdjeciaRodziny = new List<string>();
            List<ShoperZdjecie> listaZdjecDoWyslania = new List<ShoperZdjecie>();
            object lok = new object();
            ZdjeciaPliki.Instancja.ListaPlikow.Count();
            int liczbaWatkow = 1;
            Parallel.ForEach(towaryXML.Values, new ParallelOptions(){MaxDegreeOfParallelism = liczbaWatkow},  towar =>
            {
                ShoperTowar towarsklep = null;
                try
                {
                    if (towar.Rodzinny)
                    {
                        TabelaIdentyfikatorow idRekord =
                            TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(towar.Rodzina, towar.Provider);
                        if (idRekord != null)
                        {
                            towarsklep =
                                towarySklep.FirstOrDefault(a => a.product_id == idRekord.IDprodsklep);
                        }
                    }
                    else
                    {
                        // A null ID does not compare as greater than 0, so goods without an ID
                        // fall to the exact, case-sensitive code match below.
                        if (towar.ID > 0)
                        {
                            TabelaIdentyfikatorow idRekord =
                                TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(towar.ID.Value, towar.Provider);
                            if (idRekord != null)
                            {
                                towarsklep =
                                    towarySklep.FirstOrDefault(a => a.product_id == idRekord.IDprodsklep);
                            }
                        }
                        //Jeżeli towar nie ma ID spróbuj go znaleźć po symbolu
                        else
                        {
                            towarsklep = towarySklep.FirstOrDefault(a => a.code == towar.Symbol);
                        }
                    }

                    if (towarsklep != null)
                    {
                        // Goods without a family name are synced on their own; family goods share
                        // one photo set per family, tracked by Rodzina in dodaneZdjeciaRodziny.
                        if (string.IsNullOrEmpty(towar.Rodzina))
                        {
                            List<ShoperZdjecie> zakolejce = null;
                            try
                            {
                                zakolejce = SynchronizujZdjecia(towar, towarsklep);
                            }
                            catch (Exception e)
                            {
                                Log.Error("Wystąpił błąd w metodzie SynchronizujZdjecia dla towaru o symbolu: " + towarsklep.code+":"+e.Message, true);
                            }

                            if (zakolejce != null && zakolejce.Count > 0)
                            {
                                lock (lok)
                                {
                                    listaZdjecDoWyslania.AddRange(zakolejce);
                                }
                            }
                        }
                        else
                        {
                            // The merge adds the other members' photos to this good's Zdjęcia
                            // list, changing the package entry; Contains decides duplicates by
                            // Zdjecie equality.
                            if (!dodaneZdjeciaRodziny.Contains(towar.Rodzina))
                            {
                                
                                //Zbieranie zdjęć rodzinnych
                                List<KeyValuePair<int, Towar>> wszystkieZdjeciaWRodzinie =
                                    towaryXML.Where(a => a.Value.Rodzina == towar.Rodzina).ToList();

                                foreach (var wariantProduktu in wszystkieZdjeciaWRodzinie)
                                {
                                    foreach (Zdjecie zdjecie in wariantProduktu.Value.Zdjęcia)
                                    {
                                        if (!towar.Zdjęcia.Contains(zdjecie))
                                            towar.Zdjęcia.Add(zdjecie);
                                    }
                                }

                                List<ShoperZdjecie> zakolejce = null;
                                try
                                {
                                    zakolejce = SynchronizujZdjecia(towar, towarsklep);
                                }
                                catch (Exception e)
                                {
                                    Log.Error("Wystąpił błąd w metodzie SynchronizujZdjecia dla towaru o symbolu: " + towarsklep.code + ":" + e.Message, true);
                                }

                                if (zakolejce != null && zakolejce.Count > 0)
                                {
                                    lock (lok)
                                    {
                                        listaZdjecDoWyslania.AddRange(zakolejce);
                                    }
                                }

                                dodaneZdjeciaRodziny.Add(towar.Rodzina);
                            }

                        }
                       
                        towarsklep = null;
                    }
                }
                catch (Exception e)
                {
                    // An error for one good is logged without stopping the loop, and the progress
                    // counter still advances.
                    Log.Error("Wystąpił błąd w trakcie synchronizowania zdjęć dla towaru o symbolu: " + towar.Symbol+":"+e.Message, false);
                }

                licznik = licznik + 1;
                if (licznik % 10 == 0)
                {
                    Log.StatusPerformStep(licznik);
                }

            });
            
            Log.Tip("Zdjęć do dodania/aktualizacji: " + listaZdjecDoWyslania.Count);
            if (listaZdjecDoWyslania.Count > 0)
            {
                Log.Tip("Trwa aktualizacja zdjęć");
                Log.StatusReset();
                Log.StatusMax(listaZdjecDoWyslania.Count);
                licznik = 0;
                Dictionary<int, List<ShoperZdjecie>> paczki = new Dictionary<int, List<ShoperZdjecie>>();
                while (listaZdjecDoWyslania.Count > 0)
                {
                    // Splits the queue into packets of at most two in queue order. Example: five
                    // photos give packets 0: [a, b], 1: [c, d], 2: [e].
                    paczki.Add(paczki.Count, listaZdjecDoWyslania.Take(listaZdjecDoWyslania.Count > 2 ? 2 : listaZdjecDoWyslania.Count).ToList());
                    listaZdjecDoWyslania = listaZdjecDoWyslania.Skip(paczki[paczki.Count - 1].Count).ToList();
                }
               
                liczbaWatkow = 1;
                Parallel.ForEach(paczki, new ParallelOptions(){MaxDegreeOfParallelism = liczbaWatkow},  paczka =>
                {

                    try
                    {
                        
                            // If the upload throws, the packet's error is logged by message and
                            // none of its MD5 links are written.
                            ShoperAPI.SaveProductPhotoList(KluczSesji, paczka.Value);
                            //Uaktualnienie powiązania MD5

                            foreach (ShoperZdjecie zdjecie in paczka.Value)
                            {

                                if (zdjecie == null)
                                {
                                    Log.Error("Pusty obiekt zdjęcia - nie powinno tak być - zgłoś problem do informatyka");
                                    continue;
                                }

                                try
                                {
                                    TabelaIdentyfikatorowZdjecMD5 link =
                                        Polaczenie.Instancja.PobierzZdjecieMD5(zdjecie.NazwaPliku,
                                            zdjecie.MD5LokalnieWyliczone, zdjecie.zJakiegoProvidera);
                                    // A missing link is created for the photo's name, product, MD5
                                    // and provider; an existing one gets this product's ID added
                                    // to its list.
                                    if (link == null)
                                    {
                                        Polaczenie.Instancja.DodajZdjecieMD5(new TabelaIdentyfikatorowZdjecMD5(zdjecie.NazwaPliku, zdjecie.IdTowaru, zdjecie.MD5LokalnieWyliczone, zdjecie.zJakiegoProvidera));
                                    }
                                    else
                                    {
                                        link.sklepID.Add(zdjecie.IdTowaru);
                                        Polaczenie.Instancja.AktualizujPowiazanieZdjeciaMD5(link);
                                    }
                                }
                                catch (Exception e)
                                {
                                    Log.Error($"Błąd przy dodawaniu inforamcji o zdjęciu: {zdjecie.NazwaPliku} - id produktu ze sklepu: {zdjecie.IdTowaru}, id zdjęcia na sklepie: {zdjecie.IdZdjecia}. Błąd: {e.Message}");
                                }
                            }
                        
                    }
                    catch (Exception e)
                    {
                        Log.Error(e.Message);
                    }

                    // Progress counts photos, advancing by the size of each packet.
                    licznik += paczka.Value.Count;
                    if (licznik % 10 == 0)
                    {
                        Log.StatusPerformStep(licznik);
                        Log.Tip($"Wysyłanie paczki zdjęć : {licznik}");
                    }
                });
                Log.Tip("Koniec aktualizacji zdjęć");
            }
        }



        /// <summary>
        /// The name is trimmed for the cache key, and a missing producer is created under the lock
        /// after a second check, so the same new producer is created once; the untrimmed name is
        /// what is sent to the shop. Any exception, including one from a null name, is logged and
        /// gives null, which the caller turns into a failure for the good.
        /// </summary>
        private int? PobierzIDProducenta(Towar towar)
        {
            try
            {
                var producent = towar.ProducentNazwa.Trim();
                if (producenci.ContainsKey(producent))
                {
                    return producenci[producent];
                }

                lock (lok)
                {
                    if (!producenci.ContainsKey(producent))
                    {
                        int idproducenta = ShoperAPI.addProducer(KluczSesji, towar.ProducentNazwa);
                        producenci.Add(producent, idproducenta);
                    }


                }


                return producenci[producent];
            }
            catch (Exception f)
            {
                Log.Error("Wystąpił błąd w trakcie przetwarzania producenta " + towar.ProducentNazwa + ":" + f.Message, f, true);
                return null;
            }
        }


        public List<string> PobierzListeZdjec()
        {
            return new List<string>(0);
        }

        /// <summary>
        /// Producer name to shop ID, filled from the shop at the start of each full import and
        /// extended by PobierzIDProducenta.
        /// </summary>
        private Dictionary<string, int> producenci = new Dictionary<string, int>();

        /// <summary>
        /// Lock for producer creation only; the photo method uses its own local lock object.
        /// </summary>
        private object lok = new object();

        /// <summary>
        /// Returns the photos of one good that still have to be uploaded to its shop product. With
        /// UsuwajBrakujaceZdjecia set, shop images whose URL-decoded name is not among the good's
        /// photo names (ignoring case) are deleted first, then for each name all but the last shop
        /// image with exactly that lowercased name are deleted as duplicates. Example: three shop
        /// images named a.jpg leave only the last. A missing file path throws for the whole good;
        /// errors in the per-photo check are logged and that photo is skipped.
        /// </summary>
        public List<ShoperZdjecie> SynchronizujZdjecia(Towar towarXML, ShoperTowar towarShoper)
        {
            if (towarXML == null)
            {
                throw new Exception("Brak produtku - parametry do SynchronizujZdjecia");
            }
            int idTowarusklepu = towarShoper.product_id;
            if (Konfiguracja.Instancja.UsuwajBrakujaceZdjecia)
            {
                List<string> czysteZdjecia = new List<string>(towarXML.Zdjęcia.Count);
                foreach (Zdjecie zdjecie in towarXML.Zdjęcia)
                {
                    czysteZdjecia.Add(zdjecie.ZdjecieNazwaCzysta.ToLower());
                }


                List<Images> zdjeciadousuniecia = towarShoper.images.Where(p => !czysteZdjecia.Contains(System.Web.HttpUtility.UrlDecode(p.name), StringComparer.InvariantCultureIgnoreCase)).ToList();
                Log.Tip($"Usuwanie zdjęcia dla towaru o symbolu {towarXML.Symbol} o ID {string.Join(",", zdjeciadousuniecia.Select(x => x.gfx_id).ToArray())} ");
                ShoperLib.deleteProductPhotos(KluczSesji, idTowarusklepu,
                    zdjeciadousuniecia.Select(x => x.gfx_id).ToList());

                foreach (string nazwaZdjeciaXML in czysteZdjecia)
                {
                    List<Images> grupa = towarShoper.images.Where(x => System.Web.HttpUtility.UrlDecode(x.name) == nazwaZdjeciaXML).ToList();
                    if (grupa.Any())
                    {
                        grupa.Remove(grupa.Last());
                    }

                    Log.Tip($"Usuwanie dublikatów dla towaru o symbolu: {towarXML.Symbol}, zdjęcia o nazwie: {nazwaZdjeciaXML}");
                    ShoperLib.deleteProductPhotos(KluczSesji, idTowarusklepu, grupa.Select(x => x.gfx_id).ToList());
                }
            }

           
           

            List<ShoperZdjecie> doDodania = new List<ShoperZdjecie>();

            foreach (Zdjecie zdjecie in towarXML.Zdjęcia)
            {
                if (zdjecie.ZdjecieSciezka == null)
                {
                    if (Konfiguracja.Instancja.Debug)
                    {
                        // Debug-only fallback: the clean name with '_' turned into '.' becomes a
                        // regular expression in which '.' matches any character, and the first
                        // file path that matches is taken. Example: a_b.jpg gives the pattern
                        // .*a.b.jpg, which matches a path ending in a_b.jpg.
                        System.Text.RegularExpressions.Regex matchsciezkiObrazka = new System.Text.RegularExpressions.Regex(@".*" + zdjecie.ZdjecieNazwaCzysta.Replace('_', '.'), System.Text.RegularExpressions.RegexOptions.CultureInvariant | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        zdjecie.ZdjecieSciezka = ZdjeciaPliki.Instancja.ListaPlikow.FirstOrDefault(x => matchsciezkiObrazka.IsMatch(x));
                        
                       
                    }

                    if (zdjecie.ZdjecieSciezka == null)
                    {
                        throw new Exception("Brak ścieżki w zdjęciach - krytyczny błąd!");
                    }
                }

                try
                {

                    ShoperZdjecie zdjSklepowe = CzyZdjecieJuzJestNaSklepie(towarShoper.product_id,
                        towarShoper.images, zdjecie, towarXML);
                    if (zdjSklepowe != null)
                    {
                     
                            // The provider is stamped here so that the MD5 link written after
                            // upload records where the photo came from.
                            zdjSklepowe.zJakiegoProvidera = towarXML.Provider;
                            doDodania.Add(zdjSklepowe);
                        
                    }
                }
                catch (Exception e)
                {
                    Log.Tip("Błąd: "+e.Message);
                }
                
            }
            
            return doDodania;
        }

        /// <summary>
        /// Decides whether one photo must be uploaded and keeps the MD5 links in step. The shop
        /// image is matched by URL-decoded name ignoring case. With no such image, any stored link
        /// for the name is dropped and the photo is queued. With one, a link for the same name, MD5
        /// and provider means no upload, after adding this product to it if needed. Otherwise the
        /// shop is asked whether this product holds a photo with this MD5; if not, the shop image
        /// is deleted and the photo queued again.
        /// </summary>
        private ShoperZdjecie CzyZdjecieJuzJestNaSklepie(int idTowaruSklepu, List<Images> listaZdjecZeSklepu,
            Zdjecie zdjecie, Towar towarErp)
        {

            Images ZdjecieS =
                listaZdjecZeSklepu.FirstOrDefault(x =>System.Web.HttpUtility.UrlDecode(x.name).Equals(zdjecie.ZdjecieNazwaCzysta, StringComparison.InvariantCultureIgnoreCase));
            

            if (zdjecie.ZdjecieSciezka != null)
            {
                var MD5zdjecia = Helpers.Instancja.GenerujMD5dlaPliku(zdjecie.ZdjecieSciezka);
               
                
                if (ZdjecieS == null)
                {

                    TabelaIdentyfikatorowZdjecMD5 tmp =
                        Polaczenie.Instancja.PobierzZdjecieMD5(zdjecie.ZdjecieNazwaCzysta, towarErp.Provider);
                    if (tmp != null)
                    {
                        Polaczenie.Instancja.UsunZdjecieMD5(tmp);
                    }

                    return new ShoperZdjecie(idTowaruSklepu, null, zdjecie.ZdjecieNazwaCzysta,
                                                zdjecie.ZdjecieSciezka)
                    {
                        MD5LokalnieWyliczone = MD5zdjecia
                    };

                }
                else
                {
                    //Sprawdź czy jest jakikolwiek link w bazie do tego, bez jej konkretyzacji na ID sklepu

                    TabelaIdentyfikatorowZdjecMD5 POWIAZANIEMD5 =
                        Polaczenie.Instancja.PobierzZdjecieMD5(zdjecie.ZdjecieNazwaCzysta, MD5zdjecia, towarErp.Provider);

                    if (POWIAZANIEMD5 != null)
                    {
                        //Sprawdź czy to przypisanie dotyczy aktualnego produktu
                        if (POWIAZANIEMD5.sklepID.Contains(idTowaruSklepu))
                        {
                            return null;
                        }
                        //Jeżeli identyfikator jest inny, dodaj to do listy powiązań
                        else
                        {
                            Log.Tip(
                                $"Wygląda na to że zdjęcie: {zdjecie} wcześniej było przypisane do produktów o ID: {POWIAZANIEMD5.sklepID.ToCsv()}, ale teraz musi zostać dodane do produktu id: {idTowaruSklepu} i symbol: {towarErp.Symbol}");
                            POWIAZANIEMD5.sklepID.Add(idTowaruSklepu);
                            Polaczenie.Instancja.AktualizujPowiazanieZdjeciaMD5(POWIAZANIEMD5);
                            return null;
                        }
                    }

                    //Jeżeli w bazie danych powiązań md5 nie ma powiązania o zdjęciu również nie ma - to jedynym przypadkiem kiedy to się dzieje jest przypisanie istniejącego zdjęcia do nowego produktu
                    else
                    {
                        //Sprawdzanie czy w sklepie jest jakiekolwiek zdjęcie o tej nazwie 
                        bool istniejekolwiekzdjeciewsklepie = false;

                        if (listaZdjecZeSklepu.Count > 0)
                        {

                            istniejekolwiekzdjeciewsklepie =
                                ShoperAPI.ProductPhotoExists(KluczSesji, idTowaruSklepu, MD5zdjecia);

                            if (istniejekolwiekzdjeciewsklepie)
                            {
                                Log.Tip($"Zdjecie dla produktu:{towarErp.NazwaTowaru} nazwa zdjecia: {zdjecie.ZdjecieNazwaCzysta}, istnieje już na sklepie.", true,false);
                            }
                            else
                            {
                                Log.Tip($"Zdjecie dla produktu:{towarErp.NazwaTowaru} nazwa zdjecia: {zdjecie.ZdjecieNazwaCzysta}, nie ma na sklepie.",true,false);
                            }
                        }

                        bool czyPodmienionoZdjecie = false;

                        // If deleting the old image throws, czyPodmienionoZdjecie stays false, so
                        // the photo is treated as present: the link is saved or created for this
                        // product and nothing is uploaded.
                        if (istniejekolwiekzdjeciewsklepie)
                        {
                            czyPodmienionoZdjecie = false;
                        }
                        else
                        {
                            //Prawdopodobnie ktoś dokonał podmiany fizycznej obrazka na serwerze
                            Log.Tip(
                                $"Podmiana zdjęcia o ID {ZdjecieS.gfx_id} i nazwie: {ZdjecieS.name} dla towaru o id na sklepie: {idTowaruSklepu}. Zdjęcie ma tą samą nazwę, ale różni się zawartością - jeśli chcesz dodawać zdjęcia ręcznie nie możesz ich nazywać tak samo jak zdjęcia z synchronizacji.");
                            try
                            {
                                ShoperLib.deleteProductPhoto(KluczSesji, idTowaruSklepu, ZdjecieS.gfx_id);
                                
                                czyPodmienionoZdjecie = true;
                            
                            }
                            catch (Exception e) 
                            {
                                Log.Tip($"Bład przy usuwaniu zdjecia ze skelpu.");
                                Log.Tip(e.Message, true, false);
                            }
                        }

                        TabelaIdentyfikatorowZdjecMD5 istniejaceZdjecieBaza = Polaczenie.Instancja.PobierzZdjecieMD5(zdjecie.ZdjecieNazwaCzysta, towarErp.Provider);

                        // After a replacement, this product is removed from the name's link and
                        // the link is deleted once no product is left; the upload then writes a
                        // fresh link. Without a replacement, a new record for this product and the
                        // current MD5 is saved in its place.
                        if (istniejaceZdjecieBaza != null)
                        {
                            //Jeżeli zaszła podmiana zdjęcia musimy usunąć zdjęcie z jego powiązań
                           if (czyPodmienionoZdjecie)
                            {
                                if (istniejaceZdjecieBaza.sklepID.Contains(idTowaruSklepu))
                                {
                                    istniejaceZdjecieBaza.sklepID.Remove(idTowaruSklepu);
                                    if (!istniejaceZdjecieBaza.sklepID.Any())
                                    {
                                        Polaczenie.Instancja.UsunZdjecieMD5(istniejaceZdjecieBaza);
                                    }
                                    else
                                    {
                                        Polaczenie.Instancja.AktualizujPowiazanieZdjeciaMD5(istniejaceZdjecieBaza);
                                    }
                                }


                            }

                            else
                            {
                                Log.Tip($"Wygląda na to że zdjęcie: {zdjecie} zostało podmienione na sklepie lub baza evrotec sync wyparowała. Poprawiam wpisy w bazie evrotec sync.");

                                TabelaIdentyfikatorowZdjecMD5 naprawiony = new TabelaIdentyfikatorowZdjecMD5(zdjecie.ZdjecieNazwaCzysta,
                                    idTowaruSklepu, MD5zdjecia, towarErp.Provider);
                                Polaczenie.Instancja.AktualizujPowiazanieZdjeciaMD5(naprawiony);
                            }
                        }
                        else
                        {
                            
                            if (!czyPodmienionoZdjecie)
                            {
                                TabelaIdentyfikatorowZdjecMD5 nowyImg = new TabelaIdentyfikatorowZdjecMD5(
                                    zdjecie.ZdjecieNazwaCzysta,
                                    idTowaruSklepu, MD5zdjecia, towarErp.Provider);

                                Polaczenie.Instancja.DodajZdjecieMD5(nowyImg);
                            }
                        }
                        if (czyPodmienionoZdjecie)
                        {
                            Log.Tip($"Zdjecie do dodania dla produktu:{towarErp.NazwaTowaru} nazwa zdjecia: {zdjecie.ZdjecieNazwaCzysta}",true,false);
                            return new ShoperZdjecie(idTowaruSklepu, null, zdjecie.ZdjecieNazwaCzysta,
                                                zdjecie.ZdjecieSciezka)
                            {
                                MD5LokalnieWyliczone = MD5zdjecia
                            };
                        }
                        return null;
                    }
                }
            }
            else
            {
                throw new Exception($"Nie można znaleźć zdjęcia na dysku o nazwie: {zdjecie}");
            }
        }

        /// <summary>
        /// Quick update of an existing catalogue: reads all shop products with presID 0, all
        /// variants and the feature groups, picks each family's first member as its parent, and
        /// hands everything to ShoperAPI.updateProducts. Building the parent map dissolves
        /// one-member families in the package, as in the full import.
        /// </summary>
        public  void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku, DictionaryExt<int, Towar> towaryXml)
        {
            if (KluczSesji != null)
            {
                Log.Tip("Uruchomienie importu małej paczki po stronie sklepu");

                //Pobranie produktów ze sklepu
                List<ShoperTowar> produktySklepowe = ShoperAPI.GetProducts(KluczSesji, 0);

                //Ustawienie statusu
                Log.StatusMax(towaryXml.Count);


                //Wysyłanie produktów

                Log.Tip("Wysyłanie towarów na sklep");

                List<ShoperWariant> produktywarianty = new List<ShoperWariant>();
                ShoperAPI.getVariants(KluczSesji, ref produktywarianty);
                List<OptionGroupList> grupywariantow = ShoperAPI.Warianty_PobierzListeGrupCech(KluczSesji);

                Dictionary<string, Towar> NadrzednyWariantSlownik = SlownikOjcowDlaRodzin(towaryXml);
                ShoperAPI.updateProducts(KluczSesji, produktySklepowe, towaryXml, produktywarianty, grupywariantow,
                    NadrzednyWariantSlownik);
                Log.Tip("Zakończono import małej paczki");
            }
            else
            {
                Log.Error("Wystąpił błąd logowania");
            }
        }

        public bool ImportZdjecPoStronieSklepu()
        {
            return true;
        }

        public bool ObsługujePobieranieZamówień()
        {
            return true;
        }

        public void ZmienStatusyZamowien(List<ZamowienieGlobal> listaZamowien)
        {
        }

        public string AdresZmianyStatusuZamowienia(string id)
        {
            return "";
        }

        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }

        public bool ObsługujePobieranieDostaw()
        {
            return true;
        }

        /// <summary>
        /// Delivery names come straight from the shop through the session key.
        /// </summary>
        public List<string> PobierzDostawy()
        {
            return ShoperAPI.getDelivery(KluczSesji);
        }

        /// <summary>
        /// The cleanup members delete producers, categories, products or photos on the shop through
        /// ShoperLib and ShoperAPI; only the producer and category versions log a confirmation.
        /// </summary>
        public void UsunProducentow()
        {
            ShoperLib.deleteProducers(KluczSesji);
            Log.Tip("Producenci usunięci", true, false);
        }


        public void UsunKategorie()
        {
            ShoperAPI.deleteAllCategories(KluczSesji);
            Log.Tip("Kategorie wyczyszczone", true, false);
        }

        public void UsunTowary()
        {
            ShoperLib.deleteProducts(KluczSesji);
        }

        public void UsunZdjecia()
        {
            ShoperLib.deleteAllPhotos(KluczSesji);
        }

        public bool ObsługujePobieraniePlatnosci()
        {
            return true;
        }

        /// <summary>
        /// Uses each payment's first translation title; Płatności stores only the pl_PL entry, so
        /// that is the title returned, and a payment without translations leaves the dictionary
        /// null and makes First throw.
        /// </summary>
        public List<string> PobierzPlatnosci()
        {
            IEnumerable<string> platnosci =
                ShoperAPI.getPaymentList(KluczSesji).Select(a => a.translations.First().Value.title);
            return platnosci.ToList();
        }

        public bool ObsługujePobieranieKategorii()
        {
            return true;
        }

        /// <summary>
        /// Full category paths mapped to shop IDs; the ISklep version below returns only the paths.
        /// </summary>
        public Dictionary<string, int> PobierzListeKateogrii()
        {
            List<Kategorie> kategorieZSklepu = ShoperAPI.getCategories(KluczSesji);
            List<KategorieDrzewo> drzewoKategorii = ShoperAPI.getCategoriesTree(KluczSesji, ref kategorieZSklepu);
            Dictionary<string, int> normalnaListaKategorii = ShoperHelper.StworzNormalnaListeZKategoriami(drzewoKategorii);
            
            return normalnaListaKategorii;
        }

        public bool WymagaCechDlaMalejpaczki()
        {
            return false;
        }

        public List<Towar> PobierzTowary()
        {
            return new List<Towar>(0);
        }

        #region ISklep (inna forma: przekazanie do metod wtyczki)

        public string NazwaSklepu()
        {
            return Nazwa;
        }

        /// <summary>
        /// The explicit ISklep and IModulSync version members both read and write the base class
        /// Wersja.
        /// </summary>
        string ISklep.Wersja()
        {
            return base.Wersja;
        }

        void ISklep.Wersja(string wersja)
        {
            base.Wersja = wersja;
        }

        /// <summary>
        /// The one-argument form forwards with a null document number and so returns the same empty
        /// address.
        /// </summary>
        public string AdresPotwierdzeniaZamowienia(string id)
        {
            return AdresPotwierdzeniaZamowienia(id, null);
        }

        public bool AdresSklepuBezFormatowania()
        {
            return false;
        }

        /// <summary>
        /// The configuration tabs are returned as Control for the ISklep form of the settings list.
        /// </summary>
        public List<Control> PobierzListeUstawien()
        {
            return PobierzTabyKonfiguracja().Cast<Control>().ToList();
        }

        /// <summary>
        /// The ISklep forms read the package file themselves and then run the same import as the
        /// IModulSync forms.
        /// </summary>
        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            ZaimportujDużąPaczkęNaSklepie(nazwaPliku, WczytajPaczke(nazwaPliku));
        }

        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku)
        {
            ZaimportujMałąPaczkęNaSklepie(nazwaPliku, WczytajPaczke(nazwaPliku));
        }

        List<string> ISklep.PobierzListeKateogrii()
        {
            return PobierzListeKateogrii().Keys.ToList();
        }

        /// <summary>
        /// Towary paczki XML według ID z systemu księgowego (towary bez ID dostają kolejne klucze ujemne).
        /// </summary>
        private static DictionaryExt<int, Towar> WczytajPaczke(string nazwaPliku)
        {
            DictionaryExt<int, Towar> towary = new DictionaryExt<int, Towar>();
            int bezID = 0;
            // Goods are keyed by accounting ID; goods without one get -1, -2 and so on in file
            // order. Example: IDs 10, none, 20, none give keys 10, -1, 20, -2.
            foreach (Towar towar in Helpers.ListaTowarowXML(File.ReadAllText(nazwaPliku)))
                towary.Add(towar.ID ?? --bezID, towar, true);
            return towary;
        }

        #endregion

        #region IModulSync Members

        string IModulSync.Wersja
        {
            get { return base.Wersja; }
            set { base.Wersja = value; }
        }

        #endregion

        public List<ISklepDodatki> ListaDodatkow()
        {
            return new List<ISklepDodatki>(0);
        }

        public void DodajDodatek(ISklepDodatki dodatek)
        {
           
        }

        public void UsunPusteKategorie()
        {
        }


        /// <summary>
        /// When the description parses to a document with /html/body, it is replaced by two &lt;br
        /// /&gt; tags followed by the body's inner HTML with leading newlines removed; a
        /// description without that node is kept, and any exception is swallowed, leaving it
        /// unchanged. The change is made on the good itself, so later reads see the new text.
        /// </summary>
        private void PoprawOpis(Towar towarERP)
        {
            try
            {
                HtmlDocument dok = new HtmlDocument();
                dok.LoadHtml(towarERP.Opis);
                HtmlAgilityPack.HtmlNode bodyelement = dok.DocumentNode.SelectSingleNode("/html/body");
                if (bodyelement != null)
                {
                    towarERP.Opis = "<br /><br />" + bodyelement.InnerHtml.TrimStart('\n');
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the shop whether the product has a promotion; DodajAlboAktualizujProdukt removes it
        /// before adding a new one.
        /// </summary>
        public bool CzyJestPromocja(int towarId)
        {
            return ShoperAPI.StanPromocji(KluczSesji, towarId);
        }

        /// <summary>
        /// Builds the data an update would send, wraps it in a ShoperTowar with 0 as the second
        /// argument, and compares it to the shop product with ShoperHelper.ZnajdzRozniceWTypie:
        /// first the product fields, then the stock, then the first translation of each side.
        /// Returns true at the first difference and false when all three match. It also runs
        /// PoprawOpis, so the good's description is changed before the comparison.
        /// </summary>
        public bool CzyTowarNadajeSieDoAktualizacji(Towar towarErp, object towarSklep,
            List<OptionGroupList> grupy, int idProducenta, int jednostka, int stawkaVat, int kategoria, bool tworzenieNowegoTowaru)
        {
            PoprawOpis(towarErp);

            // towarSklep arrives as object; anything other than a ShoperTowar becomes null here.
            ShoperTowar towarShoper = towarSklep as ShoperTowar;

            Dictionary<string, object> dane = ShoperHelper.PrzygotujTowarDoAktualizacji(towarErp, grupy, idProducenta,
                jednostka, stawkaVat, kategoria, tworzenieNowegoTowaru, false, towarShoper);

            ShoperTowar towarVirtual = new ShoperTowar(dane, 0);

            bool aktualizuj = ShoperHelper.ZnajdzRozniceWTypie(typeof (ShoperTowar), towarVirtual, towarShoper);

            if (aktualizuj)
                return true;

#region Sprawdzenie stanu	

            Stock stockVirtual = towarVirtual.stock;
            Stock stockShoper = towarShoper.stock;

            bool aktualizujstock = ShoperHelper.ZnajdzRozniceWTypie(typeof (Stock), (object) stockVirtual, stockShoper);
            if (aktualizujstock)
                return true;

#endregion


#region Sprawdzenie tłumaczenia

            // Only the first translation of each side is compared, whatever its language key.
            Translations translacjaVirtual =
                towarVirtual.translations.Values.First();
            Translations translacjaShoper = towarShoper.translations.Values.First();

            bool aktualizujtlumaczenie = ShoperHelper.ZnajdzRozniceWTypie(typeof (Translations), translacjaVirtual,
                translacjaShoper);
            if (aktualizujtlumaczenie) return true;

            return false;

#endregion
        }
    }
}
