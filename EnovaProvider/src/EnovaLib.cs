/*
 * Bridges the shop synchronizer and the enova accounting system. All public methods share one
 * Login from the login property: the host program's context login if one is set, otherwise a login
 * opened once and cached. Product export walks every product in its own session and turns each one
 * into a synchronizer Towar keyed by ID, with the stock level from WyliczStan and feature values
 * read through PobierzCecheTowaru. Order import runs in a single transaction. It finds or creates
 * the customer with PobierzLubUtworzNowegoKontrahenta, adds document lines, sets payment and
 * status, then commits and saves. The small lookup methods fill name dictionaries for
 * configuration lists.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Kasa;
using Soneta.Magazyny;
using Soneta.Start;
using Soneta.Towary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Soneta.Core;

namespace EnovaProvider
{
    /// <summary>
    /// Has no instance state; the two static fields below are shared by every caller and every
    /// call.
    /// </summary>
    public static class EnovaLib
    {
        /// <summary>
        /// Holds the login this class opened itself; it stays null while the program supplies its
        /// own context and after KillProgram releases it.
        /// </summary>
        private static Login _login = null;
        /// <summary>
        /// Photo names listed on the shop's FTP server; StartExportTowaryDuzy replaces it with a
        /// new list on each run before products are processed.
        /// </summary>
        static List<string> FTPzdjecia = null;

        #region Metody publiczne        

        /// <summary>
        /// Otwieranie sesji
        /// </summary>
        public static Soneta.Business.App.Login login
        {
            // Every session in this class is created from the login returned here, so this getter
            // decides which enova database all other methods work against.
            get
            {
                // An enova context supplied by the host program takes precedence; in that case
                // nothing is loaded or cached here.
                if (SynchronizatorECommerce2Ksiegowy.Program.EnovaContext != null)
                {
                    return SynchronizatorECommerce2Ksiegowy.Program.EnovaContext.Login;
                }
                else
                {
                    // The local login is created lazily on first use and reused for later calls.
                    if (_login == null)
                    {
                        try
                        {
                            // The loader with extensions enabled must run before BusApplication is
                            // queried for the database below.
                            Loader loader = new Loader();
                            loader.WithExtensions = true;
                            loader.Load();
                            // Indexes BusApplication by the configured database name to get the
                            // database entry used for the login.
                            var d = BusApplication.Instance[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych];
                            // An empty database login setting switches the database to Windows
                            // authentication before logging in.
                            if (string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego))
                                d.WindowsAuthentication = true;

                            // The configured accounting user and password are passed to the
                            // database login; the result is cached in _login only if this call
                            // succeeds.
                            _login = d.Login(false, SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.UzytkownikSystemuKsiegowego, SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego);
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged and rethrown, and _login stays null, so the
                            // next access tries the whole load and login again.
                            SynchronizatorECommerce2Ksiegowy.Log.Error("Nie można uruchomić Enovy. Błąd: " + ex.Message, ex,true);
                            throw;
                        }
                    }

                    return _login;
                }
            }
        }

        /// <summary>
        /// Releases only the login this class opened; a login from the host program's context is
        /// never disposed here.
        /// </summary>
        public static void KillProgram()
        {
            // With a host context nothing is owned locally, so there is nothing to release.
            if (SynchronizatorECommerce2Ksiegowy.Program.EnovaContext != null)
            {
                return;
            }
            if (_login == null)
            {
                return;
            }
            try
            {
                // The field is cleared only after DisposeConfigSession returns; if that call
                // throws, the empty catch leaves _login set.
                login.DisposeConfigSession();
                _login = null;
            }
            catch { }
        }

        /// <summary>
        /// Reads the company NIP from the company stamp in the core configuration in a separate
        /// session, which is closed before returning.
        /// </summary>
        public static string PobierzNIPFirm()
        {
            string nip = "";
            
            using (Session session = login.CreateSession(true, false))
            {
                var cm = CoreModule.GetInstance(session);
                // Dashes and spaces are removed and the result trimmed, so a stamp NIP of
                // "123-456-78-90" yields "1234567890".
                nip = cm.Config.Firma.Pieczątka.NIP.Replace("-", "").Replace(" ", "").Trim();
            }
            return nip;
        }

        /// <summary>
        /// Derives a value that changes each hour: an MD5 of the MD5 of the company NIP with the
        /// current hour and day appended.
        /// </summary>
        public static string GetSerialNumber()
        {
            string nip = PobierzNIPFirm();
            // Because the left operand is a string, Hour and Day are concatenated as text, not
            // added: at 9 o'clock on the 14th the input is the NIP hash followed by "914".
            string uid = SynchronizatorECommerce2Ksiegowy.Helpers.Instancja.GenerujMD5(SynchronizatorECommerce2Ksiegowy.Helpers.Instancja.GenerujMD5(nip) + DateTime.Now.Hour + DateTime.Now.Day);
            return uid;            
        }

        /// <summary>
        /// Lightweight product export that fills only ID, code, name, stock, net and gross price,
        /// provider and EAN. Blocked products, products with a zero net price and products without
        /// any category value are skipped.
        /// </summary>
        public static void StartExportTowaryMaly(ref SynchronizatorECommerce2Ksiegowy.DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {

            using (Session session = login.CreateSession(true, false))
            {
                var tm = TowaryModule.GetInstance(session);
                var magm = MagazynyModule.GetInstance(session);

                SynchronizatorECommerce2Ksiegowy.Log.Tip("Ładowanie magazynu o nazwie: " + SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego);
                // The warehouse is found by name using the first entry of the configured warehouse
                // setting.
                var magazyn = magm.Magazyny.WgNazwa[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First()];
                var tt = tm.Towary;
                var vt = tt.CreateView();
                string nazwaCenyDoEksportuNaSklep = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep;

                SynchronizatorECommerce2Ksiegowy.Log.Tip("Lista towarów do eksportu zawiera: " + vt.Count + " towarów");

                int currentTowar = 0;
                // The view's LoadingRowsCount is set to 350, the same interval used for the
                // progress tip below.
                vt.LoadingRowsCount = 350;
                var mw = new Soneta.Magazyny.StanMagazynuWorker();

                // One StanMagazynuWorker is reused for all products; its Towar is reassigned
                // before each stock calculation.
                foreach (Towar t in vt)
                {
                    // Skipped products still advance the progress counter, so the status bar
                    // counts every product in the view.
                    if (t.Blokada)
                    {
                        SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(++currentTowar);
                        continue;
                    }
                    // The configured price name must exist on the product; a product whose net
                    // price under that name is zero is not exported.
                    if (t.Ceny[nazwaCenyDoEksportuNaSklep].Netto == 0)
                    {
                        SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(++currentTowar);
                        continue;
                    }

                    string nazwaCechyKategoria = "";
                    try
                    {
                        if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaKategorii))
                        {
                            // The category setting may list several feature names separated by
                            // ';'; the first one that gives a non-empty value wins.
                            foreach (string cechaKategoria in SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaKategorii.ToString().Split(';'))
                            {
                                nazwaCechyKategoria = PobierzCecheTowaru(t, cechaKategoria);
                                if (nazwaCechyKategoria != "")
                                {
                                    // With more than one category field, the field name is put in
                                    // front of the value: for the setting "Kat;Grupa" and Grupa =
                                    // "Buty", the category becomes "GrupaButy".
                                    if (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaKategorii.ToString().Split(';').Count() > 1)
                                    { 
                                        nazwaCechyKategoria = cechaKategoria + nazwaCechyKategoria; 
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SynchronizatorECommerce2Ksiegowy.Log.Error("Błąd pobierania kategorii towaru", ex, true);
                        throw;
                    }
 
                    // A product with no category value is skipped; the category is only used as
                    // this filter and is not stored on the exported item.
                    if (string.IsNullOrEmpty(nazwaCechyKategoria))
                    {
                        SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(++currentTowar);
                        continue;
                    }

                    //oblicz stan
                    mw.Towar = t;
                    // Stock is the available quantity in the chosen warehouse after the minimum
                    // stock and, optionally, customer orders are subtracted.
                    decimal stan = WyliczStan(mw, magazyn);

                    string nazwa = t.Nazwa;
                    // The shop name is taken from a feature only when NazwaTowarowNaSklep is "1"
                    // and a feature name is configured; an empty feature value keeps the product
                    // name.
                    if (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaTowarowNaSklep == "1" && !string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru))
                    {
                        string nazwaZWlasnego = PobierzCecheTowaru(t, SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru);
                        if (!string.IsNullOrEmpty(nazwaZWlasnego))
                        {
                            nazwa = nazwaZWlasnego;
                        }
                    }
                    SynchronizatorECommerce2Ksiegowy.Towar towar = new SynchronizatorECommerce2Ksiegowy.Towar();
                    towar.ID = t.ID;
                    towar.Symbol = t.Kod;
                    towar.NazwaTowaru = nazwa;
                    towar.StanDostepnyTowaru = stan;
                    towar.CenaNetto = Convert.ToDecimal(t.Ceny[nazwaCenyDoEksportuNaSklep].Netto.Value);
                    towar.CenaBrutto = Convert.ToDecimal(t.Ceny[nazwaCenyDoEksportuNaSklep].Brutto.Value);
                    towar.Provider = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.Prowajder;
                    towar.PodstawowyKodKreskowy = t.EAN;
                    // Entries are keyed by the enova product ID.
                    listaTowarow.Add(towar.ID.Value, towar);

                    currentTowar++;
                    SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(currentTowar);

                    // This check is reached only on iterations that add a product, so a multiple
                    // of 350 reached on a skipped product produces no tip or doEvents call.
                    if (currentTowar % 350 == 0)
                    {
                        SynchronizatorECommerce2Ksiegowy.Log.Tip("Wyliczono towarów: " + currentTowar);
                        SynchronizatorECommerce2Ksiegowy.Program.doEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Full product export: besides price and stock it fills category, family, producer,
        /// photos, description, VAT rate, weight, unit and custom fields. Blocked products are
        /// logged and skipped; a product with no category is still exported here.
        /// </summary>
        public static void StartExportTowaryDuzy(ref SynchronizatorECommerce2Ksiegowy.DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {
            using (Session session = login.CreateSession(true, false))
            {
                var tm = TowaryModule.GetInstance(session);
                var magm = MagazynyModule.GetInstance(session);
               
                SynchronizatorECommerce2Ksiegowy.Log.Tip("Ładowanie magazynu : " + SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First());
          
                // The configured name is first looked up in the dictionary from
                // GetSymboleMagazynow, which opens a separate session; a name absent there makes
                // the dictionary indexer throw before the warehouse lookup.
                var magazyn = magm.Magazyny.WgNazwa[GetSymboleMagazynow()[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First()]];
                var tt = tm.Towary;
                var vt = tt.CreateView();

                List<string> nazwyPolWlasnych = new List<string>();
                if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.PolaWlasneRozszerzoneAtrybutyDoEksportu))
                {
                    // Custom attribute names come from one ';'-separated setting; empty names
                    // produced by the split are ignored in the loop below.
                    nazwyPolWlasnych = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.PolaWlasneRozszerzoneAtrybutyDoEksportu.ToString().Split(';').ToList();
                }

                string nazwaCenyDoEksportuNaSklep = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep;
                // The list is reset on each call, so products see the shop's photo list only when
                // the condition below fetched it.
                FTPzdjecia = new List<string>();
                // The shop's photo list is fetched over FTP only when the shop does not import
                // photos itself and a local photo, file path or accounting-system photo export is
                // configured.
                if (!SynchronizatorECommerce2Ksiegowy.Program.ProviderSklepowy.ImportZdjecPoStronieSklepu() && (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep || !string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami) || !string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZPlikami)))
                {
                    FTPzdjecia = SynchronizatorECommerce2Ksiegowy.FTP.PobierzListeZdjecSklepu();
                }

                int currentTowar = 0;
                SynchronizatorECommerce2Ksiegowy.Log.Tip("Wszystkich towarów: " + vt.Count);

                // The view's LoadingRowsCount is set to 500 here, larger than in the lightweight
                // export.
                vt.LoadingRowsCount = 500;

                var mw = new Soneta.Magazyny.StanMagazynuWorker();

                try
                {
                    SynchronizatorECommerce2Ksiegowy.Log.StatusReset();
                    SynchronizatorECommerce2Ksiegowy.Log.StatusMax(vt.Count);
                    foreach (Towar t in vt)
                    {
                        // Unlike the lightweight export, blocked products are reported to the log
                        // before being skipped.
                        if (t.Blokada)
                        {
                            SynchronizatorECommerce2Ksiegowy.Log.Error(string.Format("Towaru o symbolu {0} jest zablokowany i zostanie pominięty.", t.Kod));
                            SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(++currentTowar);
                            continue;
                        }
                        string nazwaCechyKategoria = "";
                        try
                        {
                            if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaKategorii))
                            {
                                foreach (string cechaKategorii in SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaKategorii.ToString().Split(';'))
                                {
                                    nazwaCechyKategoria = PobierzCecheTowaru(t, cechaKategorii);
                                    if (nazwaCechyKategoria != "")
                                    {
                                        if (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaKategorii.ToString().Split(';').Count() > 1)
                                        {
                                            nazwaCechyKategoria = cechaKategorii + nazwaCechyKategoria;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SynchronizatorECommerce2Ksiegowy.Log.Error("Błąd pobierania kategorii towaru", ex, true);
                            throw;
                        }

                        string nazwaCechyRodzina = "";
                        try
                        {
                            if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaRodzina))
                            {
                                // The family is read straight from the feature with ToString,
                                // without the string-array or boolean handling of
                                // PobierzCecheTowaru.
                                if (t.Features.Exists(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaRodzina))
                                {
                                    nazwaCechyRodzina = t.Features[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaRodzina].ToString();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SynchronizatorECommerce2Ksiegowy.Log.Error("Błąd pobiernaia rodziny", ex, true);
                            throw;
                        }

                        string nazwaProducenta = "";
                        try
                        {
                            if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaProducent))
                            {
                                // A failure reading the producer is not logged here; it is wrapped
                                // in a new exception with a hint that the attribute must exist and
                                // ends the export.
                                nazwaProducenta = PobierzCecheTowaru(t, SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaProducent);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Błąd pobierania producenta: " + nazwaProducenta + ". Upewnij się że atrybut istnieje. Błąd=" + ex.Message, ex);
                        }

                        
                        int? producentID = 0;

                        //zdjecia
                        List<string> zdjecia = new List<string>();
                        string zdjecia_string = "";

                        // Photo files are exported only when a local photo directory is
                        // configured; EksportPlikowDlaTowaru fills the zdjecia list through the
                        // ref parameter using the product code and the FTP list.
                        if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami))
                        {
                            zdjecia_string += SynchronizatorECommerce2Ksiegowy.Helpers.Instancja.EksportPlikowDlaTowaru(t.Kod, FTPzdjecia, ref zdjecia);
                        }

                        string opis = "";
                        try
                        {
                            // With a description feature configured its value is used, even when
                            // empty; otherwise the product's own description field is used.
                            if (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaOpis))
                            {
                                opis = PobierzCecheTowaru(t, SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPolaOpis);
                            }
                            else
                            {
                                opis = t.Opis;
                            }
                        }
                        catch (Exception ex)
                        {
                            SynchronizatorECommerce2Ksiegowy.Log.Error("Błąd pobierania opisu", ex, true);
                            throw;
                        }                        

                        //pola wlasne
                        List<KeyValuePair<string, string>> polaWlasne = new List<KeyValuePair<string, string>>();
                        // A failing custom attribute is logged and left out, and the export
                        // continues with the remaining attributes and products.
                        foreach (string nazwaPola in nazwyPolWlasnych)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(nazwaPola))
                                {
                                    string polewlasne = PobierzCecheTowaru(t, nazwaPola);
                                    polaWlasne.Add(new KeyValuePair<string, string>(nazwaPola, polewlasne));
                                }
                            }
                            catch (Exception exp)
                            {
                                // The message asks the user to check that the attribute exists and
                                // is a dictionary-type attribute.
                                SynchronizatorECommerce2Ksiegowy.Log.Error("Błąd przy pobieraniu wartości atrybutu: " + nazwaPola + ". Upewnij się że atrybut istnieje i jest typu SŁOWNIKOWEGO!. Błąd:" + exp.Message, exp, true);
                            }
                        }

                        //nazwa
                        string nazwa = t.Nazwa;
                        if (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaTowarowNaSklep == "1" && !string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru))
                        {
                            string nazwaZAtrybutu = PobierzCecheTowaru(t, SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru);
                            if (!string.IsNullOrEmpty(nazwaZAtrybutu))
                            {
                                nazwa = nazwaZAtrybutu;
                            }
                        }

                        //oblicz stan
                        mw.Towar = t;
                        // The same worker and warehouse calculation as in the lightweight export
                        // is used for stock.
                        decimal stan = WyliczStan(mw, magazyn);

                        //dodaj towar
                        SynchronizatorECommerce2Ksiegowy.Towar towar = new SynchronizatorECommerce2Ksiegowy.Towar()
                        {
                            ID = t.ID,
                            Symbol = t.Kod,
                            NazwaTowaru = nazwa,
                            NazwaGrupy = nazwaCechyKategoria,
                            StanDostepnyTowaru = stan,
                            CenaNetto = Convert.ToDecimal(t.Ceny[nazwaCenyDoEksportuNaSklep].Netto.Value),
                            CenaBrutto = Convert.ToDecimal(t.Ceny[nazwaCenyDoEksportuNaSklep].Brutto.Value),
                            StawkaVAT = decimal.Parse(t.DefinicjaStawki.Stawka.Procent.ToString().Replace("%", "")),
                            Opis = opis,
                            Masa = Convert.ToDecimal(t.MasaBrutto.Value),
                            JednostkaMiary = t.Jednostka.ToString(),
                            Rodzina = nazwaCechyRodzina,
                            ProducentNazwa = nazwaProducenta,
                            ProducentID = (producentID == 0 ? null : producentID),
                            Zdjęcia = zdjecia,
                            PolaWlasne = polaWlasne,
                            PodstawowyKodKreskowy = t.EAN
                        };                        
                          
                        // In the initializer above, the VAT rate is parsed from the rate's
                        // percentage text with '%' removed (a text of "23%" gives 23), and
                        // ProducentID is null because producentID is still 0.
                        towar.Provider = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.Prowajder;
                        listaTowarow.Add(towar.ID.Value, towar);

                        SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(++currentTowar);

                        if (currentTowar % 350 == 0)
                        {
                            SynchronizatorECommerce2Ksiegowy.Log.Tip("Wyliczono towarów: " + currentTowar);
                            SynchronizatorECommerce2Ksiegowy.Program.doEvents();
                        }
                    }
                    
                }
                catch
                {
                  
                    throw;
                }
                finally
                {

                }
            }
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Wylicza stan towaru
        /// </summary>
        /// <returns></returns>
        private static decimal WyliczStan(Soneta.Magazyny.StanMagazynuWorker MagazynEnova, Magazyn magazyn)
        {
            
            // Worked example: a total stock of 10 with StanMinimalny 2 gives 8; with StanRodzaj 1
            // and 5 units on customer orders it becomes 3, and with 12 on orders it would be -4
            // and is raised to 0.
            double StanTowaru = MagazynEnova.WgMagazynu[magazyn].StanRazem.Value - SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.StanMinimalny;

            int StanRodzaj = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.StanRodzaj;
            // Only StanRodzaj 1 subtracts customer order quantities; any other value keeps the
            // stock after the minimum only.
            if (StanRodzaj == 1) // odejmij rezerewacje od stanu dostepnego
            {
                StanTowaru -= MagazynEnova.WgMagazynu[magazyn].StanZamówieńOdbiorcy.Value; // !!! zamowien odbiorcy !!!
            }

            // Negative results are clamped so the shop never receives a stock below zero.
            if (StanTowaru < 0) StanTowaru = 0;
            
            return (decimal)StanTowaru;
        }       

        private static string OczyscNIP(string nip)
        {
            // Only dashes are removed here; spaces are kept. A null NIP counts as empty.
            return (nip ?? "").Replace("-", "");
        }

        /// <summary>
        /// Pobiera istniejącego lub tworzy nowego kontrahenta
        /// </summary>
        /// <returns></returns>
        public static Soneta.CRM.Kontrahent PobierzLubUtworzNowegoKontrahenta(Soneta.CRM.CRMModule cm, Soneta.Business.Session session, SynchronizatorECommerce2Ksiegowy.Klient o)
        {
            // Customers are looked up in this order: by NIP, then by e-mail, and only if both fail
            // a new customer is created inside its own transaction.
            string nip = o.NIP;
            string nipOczyszczony = OczyscNIP(nip);

            Kontrahent k = null;

            //szukaj po nip
            if (!string.IsNullOrEmpty(nip))
            {
                SynchronizatorECommerce2Ksiegowy.Log.Tip("Szukanie klienta po nip = " + nip);

                // With this option every customer is scanned and NIPs are compared after removing
                // dashes from both sides, so "123-456-78-90" matches "1234567890"; the first match
                // is returned.
                if (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SprawdzajKlientaPoNIPBezKresek)
                {
                    foreach (Kontrahent ko in cm.Kontrahenci)
                    {
                        string nip1 = OczyscNIP(ko.NIP);
                        // OczyscNIP keeps spaces, so NIPs that differ only by spaces do not match
                        // in this comparison.
                        if (nipOczyszczony == nip1) return ko;
                    }
                }
                else
                {
                    // szukaj normalnie po nip
                    if (!cm.Kontrahenci.WgNIP[nip].IsEmpty)
                    {
                        // The NIP index may hold several customers; the first one in the view is
                        // returned.
                        return (Kontrahent)cm.Kontrahenci.WgNIP[nip].CreateView()[0];
                    }
                }

                // sprawdz po nip dodatkowo z myslnikami
                nip = SynchronizatorECommerce2Ksiegowy.Helpers.Instancja.formatNip(nip);
                if (!cm.Kontrahenci.WgNIP[nip].IsEmpty)
                {
                    return (Kontrahent)cm.Kontrahenci.WgNIP[nip].CreateView()[0];
                }
            }


            //szukaj po emailu
            string email = o.Adres.Email;
            if (!string.IsNullOrEmpty(email))
            {
                SynchronizatorECommerce2Ksiegowy.Log.Tip("Szukanie klienta po emailu = " + email);

                var v = cm.Kontrahenci.CreateView();
                // The e-mail must match the contact e-mail exactly; GetFirst returns null when no
                // row matches, and the search then falls through to creation.
                v.Condition &= new Soneta.Business.FieldCondition.Equal("Kontakt.EMAIL", email);

                k = (Kontrahent)v.GetFirst();

                if (k != null)
                {
                    return k;
                }
            }

            //nazwa
            string nazwaOdbiorcy = "";
            // The company name takes precedence over the person's name for the new customer's name
            // and code.
            if (!string.IsNullOrEmpty(o.Firma))
            {
                nazwaOdbiorcy = o.Firma;
            }
            else if (!string.IsNullOrEmpty(o.ImieNazwisko))
            {
                nazwaOdbiorcy = o.ImieNazwisko;
            }
            else
            {
                // Without any name no code can be built, so the order import stops here.
                throw new Exception("Brak informacji o nazwie klienta. Cofnij zamówienie do wyjaśnienia.");
            }

            // dodawanie nowego kontrahenta
            SynchronizatorECommerce2Ksiegowy.Log.Tip("Dodawanie nowego kontrahenta");

            // The customer row and all its fields are set inside this transaction and become
            // visible only after the Commit below.
            using (var ta = session.Logout(true))
            {
                string akronim = nazwaOdbiorcy;

                string prefixSymbolu = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.PrefixSymboluKontrahenta;
                if (!string.IsNullOrEmpty(prefixSymbolu)) // dodanie prefixu na podstawie ktorego jest tworzony akronim
                {
                    SynchronizatorECommerce2Ksiegowy.Log.Tip("Ustawianie prefiksa");
                    akronim = prefixSymbolu + akronim;
                }

                // The base of the code is cut to 20 characters after the optional prefix is added,
                // e.g. a 25-character name becomes its first 20 characters.
                if (akronim.Length > 20)
                {
                    akronim = akronim.Remove(20);
                }
                

                //znajdz wolny akronim
                int nrAkronim = 1;
                int numerPoczatkowyKlienta = 1;
                // A starting number that does not parse falls back to 1.
                if (!int.TryParse(SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.PoczatkowaWartoscNumeratoraKlientow, out numerPoczatkowyKlienta)) numerPoczatkowyKlienta = 1;

                SynchronizatorECommerce2Ksiegowy.Log.Tip("Szukanie wolnego numeru");
                
                // The search begins at the configured starting number (1 if that setting does not
                // parse) and keeps the first code not yet in use.
                for (nrAkronim = numerPoczatkowyKlienta; nrAkronim < 999999; nrAkronim++)
                {
                    // Truncation is cumulative because akronim is reassigned: the base is cut to
                    // 19 characters, then to 18 from 100 on, 17 from 1000 on, and so on; at number
                    // 150 a 20-character base becomes 18 characters followed by "150".
                    akronim = akronim.Length > 19 ? akronim.Remove(19) : akronim;
                    if (nrAkronim > 99)
                    {
                        akronim = akronim.Length > 18 ? akronim.Remove(18) : akronim;
                    }
                    if (nrAkronim > 999)
                    {
                        akronim = akronim.Length > 17 ? akronim.Remove(17) : akronim;
                    }
                    if (nrAkronim > 9999)
                    {
                        akronim = akronim.Length > 16 ? akronim.Remove(16) : akronim;
                    }
                    if (nrAkronim > 99999)
                    {
                        akronim = akronim.Length > 15 ? akronim.Remove(15) : akronim;
                    }
                    if (nrAkronim > 999999)
                    {
                        akronim = akronim.Length > 14 ? akronim.Remove(14) : akronim;
                    }

                    try
                    {
                        // A code is free when the code index returns null; if the lookup throws,
                        // the current number is also taken as free.
                        if (cm.Kontrahenci.WgKodu[akronim + nrAkronim.ToString()] != null)
                        {
                            continue;
                        }
                        break;
                    }
                    catch { break; }
                }
                // The chosen number is appended once more after the loop; the loop only tested
                // base plus number without storing it.
                akronim += nrAkronim.ToString();

                SynchronizatorECommerce2Ksiegowy.Log.Tip("Znaleziono wolny akronim: " + akronim);


                // The new customer is added to the table first and then its fields are filled in.
                k = new Kontrahent();
                cm.Kontrahenci.AddRow(k);
               
                k.Kod = akronim; 
                k.Nazwa = nazwaOdbiorcy;


                // A customer with a NIP keeps the default entity type; without a NIP it is created
                // as a private person with an undefined status.
                if (!string.IsNullOrEmpty(nip))
                {
                    SynchronizatorECommerce2Ksiegowy.Log.Tip("Ustawianie NIP: " + nip);

                    k.NIP = nip;
                }
                else
                {
                    k.RodzajPodmiotu = RodzajPodmiotu.Osoba;
                    k.StatusPodmiotu = StatusPodmiotu.Nieokreślony;
                }

                k.Adres.Ulica = o.Adres.Ulica;
                // House and flat numbers are cleared; the whole street text from the order goes
                // into Ulica.
                k.Adres.NrDomu="";
                k.Adres.NrLokalu="";
                k.Adres.Miejscowosc = o.Adres.Miasto;
                k.Adres.KodPocztowyS = o.Adres.KodPocztowy;
                k.Adres.Kraj = o.Adres.Panstwo;
                k.Kontakt.EMAIL = o.Adres.Email;               

                SynchronizatorECommerce2Ksiegowy.Log.Tip("Zapisywanie tranzakcji");
                // Committing stores the customer in the session; the returned customer belongs to
                // the caller's session.
                ta.Commit();

            }
            return k;
        }

        /// <summary>
        /// Fills the combo box with the distinct non-empty values of one product feature over all
        /// products, for use in settings.
        /// </summary>
        internal static void WartościPól(string pole, Evrotec.CustomComboBox lista)
        {
            using (var session = login.CreateSession(true, false))
            {
                var tm = TowaryModule.GetInstance(session);
                var magm = MagazynyModule.GetInstance(session);

                SynchronizatorECommerce2Ksiegowy.Log.Tip("Ładowanie magazynu o numerze: " + SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First());
                var magazyn = magm.Magazyny.WgNazwa[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First()];
                var tt = tm.Towary;
                var vt = tt.CreateView();


                foreach (Towar t in vt)
                {
                    string wartoscCechy = PobierzCecheTowaru(t, pole);
                    // Values already in the list and empty values are skipped, so each value
                    // appears once.
                    if (!lista.Contains(wartoscCechy) & wartoscCechy != "")
                    {
                        lista.AddItem(new SynchronizatorECommerce2Ksiegowy.WpisUstawienia(wartoscCechy, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Returns payment method names mapped to themselves; adding a second method with the same
        /// name makes Add throw.
        /// </summary>
        public static IDictionary<string, string> FormyPlatnosci()
        {
            IDictionary<string, string> formyPlatnosci = new Dictionary<string, string>(5);

            using (var session = login.CreateSession(false, false))
            {
                KasaModule k = KasaModule.GetInstance(session);
                foreach (Soneta.Kasa.SposobZaplaty t in k.SposobyZaplaty.CreateView())
                {
                    formyPlatnosci.Add(t.Nazwa, t.Nazwa);
                }
            }
            return formyPlatnosci;
        }        

        /// <summary>
        /// Creates one trade document for a shop order in a single transaction, stores its full
        /// number back on the order, then saves the session.
        /// </summary>
        public static void ImportZamowienia(SynchronizatorECommerce2Ksiegowy.ZamowienieGlobal o)
        {
            SynchronizatorECommerce2Ksiegowy.Log.Tip("Tworzenie nowego dokumentu");

            using (Session session = login.CreateSession(false, false))
            {
                var hm = HandelModule.GetInstance(session);
                var tm = TowaryModule.GetInstance(session);
                var magm = MagazynyModule.GetInstance(session);
                var cm = CRMModule.GetInstance(session);
                var core = Soneta.Core.CoreModule.GetInstance(session);               

                using (var t = session.Logout(true))
                {
                    Soneta.Handel.DokumentHandlowy dok = new DokumentHandlowy();

                    // The configured document type is a definition name; FormyDokumentow maps it
                    // to its symbol, and a name missing from that dictionary throws before the
                    // null check below.
                    var ddhZamowieniaOdbiorcy = hm.DefDokHandlowych.WgSymbolu[FormyDokumentow()[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego]];
                    if (ddhZamowieniaOdbiorcy == null)
                        throw new InvalidOperationException("Nieznaleziona definicja dokumentu:" + SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego);
                    dok.Definicja = ddhZamowieniaOdbiorcy;

                    var magazyn = magm.Magazyny.WgNazwa[SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First()];
                    dok.Magazyn = magazyn;

                    // The definition and warehouse are set before the document is added to the
                    // table.
                    hm.DokHandlowe.AddRow(dok);

                    //pobiera kontrahenta

                    var Klient = PobierzLubUtworzNowegoKontrahenta(cm, session, o.Klient);
                    // A null customer stops the import with this message.
                    if (Klient == null)
                        throw new InvalidOperationException("Nieznaleziony kontrahent!");
                    dok.Kontrahent = Klient;
                 
                    //teraz towary
                    foreach (SynchronizatorECommerce2Ksiegowy.Towar towar in o.Towary)
                    {
                        try
                        {
                            // Lines are matched to enova products by code; a code that is not
                            // found throws and is reported through the catch below.
                            var towarek = tm.Towary.WgKodu[towar.Symbol];
                            if (towarek != null)
                            {
                                var pozycja = new PozycjaDokHandlowego(dok);
                                pozycja.KrajowaStawkaVAT = true;
                                hm.PozycjeDokHan.AddRow(pozycja);
                                pozycja.Towar = towarek;
                                pozycja.Ilosc = new Soneta.Towary.Quantity((double)towar.Ilosc);
                                // The expected net unit price is net value divided by quantity,
                                // e.g. 100 net for 2 units gives 50; a zero quantity makes this
                                // division throw.
                                Soneta.Types.DoubleCy cena = new Soneta.Types.DoubleCy(towar.WartoscNetto / towar.Ilosc);
                                // The order value is first treated as net. If the resulting
                                // discounted net unit price differs from the order's net unit
                                // price, the line is recalculated from the gross value instead.
                                pozycja.UstawWartośćPLN(towar.WartoscNetto);
                                if (pozycja.CenaNettoPoRabacie != cena)
                                {
                                    pozycja.UstawWartośćPLN(towar.WartoscBrutto);
                                }                               
                            }
                            else
                            {
                                // Together with any other failure while adding the line, this is
                                // rethrown by the catch below with the product code and net value,
                                // which ends the import before the commit.
                                throw new Exception("Nie można załadować towaru o kodzie: " + towar.Symbol);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Nie można dodać towaru do faktury: " + towar.Symbol + " w cenie wartość netto =" + towar.WartoscNetto + ". Upewnij się czy towar jest w Enova. Bład: " + ex.Message);
                        }
                        SynchronizatorECommerce2Ksiegowy.Log.Tip(string.Format("Dodano towar o symbolu {0} i ilości {1}", towar.Symbol, towar.Ilosc));
                    }

                    // Pending session events are run after all lines are added and before the
                    // document's payments are read.
                    session.Events.Invoke();

                    var kasa = KasaModule.GetInstance(session);

                    //platnosci
                    var rozDok = (Naleznosc)dok.Platnosci.GetNext();

                    if (rozDok != null)
                    {
                        string PlatnoscZamowienia = SynchronizatorECommerce2Ksiegowy.Helpers.Instancja.PobierzPlatnoscDoZamowienia(o, true);
                        SynchronizatorECommerce2Ksiegowy.Log.Tip("ustawienia płatności: " + PlatnoscZamowienia);

                        try
                        {
                            // The payment name chosen for the order must match an enova payment
                            // method name; a lookup failure is rethrown with a hint to fix the
                            // code or create the method.
                            rozDok.SposobZaplaty = kasa.SposobyZaplaty.WgNazwy[PlatnoscZamowienia];
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Nie można odnaleźć płatności w systemie księgowym o nazwie " + PlatnoscZamowienia + " .Proszę zmienić kod płatności w Sklepie Internetowym lub stworzyć odpowiednią płatność. Błąd: " + ex.Message);
                        }
                    }

                    //uwagi
                    dok.Opis = SynchronizatorECommerce2Ksiegowy.Helpers.Instancja.ParserUwagDoZamowienia(o, true);

                    //numer zamowienia
                    try
                    {
                        // The external number is the configured prefix followed by the shop order
                        // number; a failure to set it is ignored.
                        dok.Obcy.Numer = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.PrefixZamówienZeSklepu +  o.Numer;
                    }
                    catch { }


                    // zapisz 
                    if (SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.StatusDokumentuZapisywanegoDoSystemuKsiegowego == "Bufor")
                    {
                        dok.Stan = StanDokumentuHandlowego.Bufor;
                    }
                    else
                    {
                        dok.Stan = Soneta.Handel.StanDokumentuHandlowego.Zatwierdzony;
                    }

                    // The full number is read after the commit and stored on the order object for
                    // the caller.
                    t.Commit();

                    o.NowyDokument = dok.NumerPelnyZapisany;
                }

                // Saving after the transaction is what writes the document and any new customer to
                // the database.
                session.Save();
            }
        }

        /// <summary>
        /// Picks a 0% VAT definition: the EU status when the customer has an EU VAT number,
        /// otherwise the basic status.
        /// </summary>
        private static Soneta.Core.DefinicjaStawkiVat PobierzStawkeVat(Kontrahent klient, Soneta.Core.CoreModule cm)
        {
            if (!string.IsNullOrEmpty(klient.EuVAT))
                return cm.DefStawekVat[Soneta.Core.StatusStawkiVat.UE, new Soneta.Types.Percent(0),false];
            return cm.DefStawekVat[Soneta.Core.StatusStawkiVat.Podstawowa, new Soneta.Types.Percent(0),false];
        }

        /// <summary>
        /// Maps each trade document definition name to its symbol; ImportZamowienia uses this to
        /// translate the configured name, and a duplicate name makes Add throw.
        /// </summary>
        public static IDictionary<string, string> FormyDokumentow()
        {
            Dictionary<string, string> typyDokumentow = new Dictionary<string, string>(10);
            using (var session = login.CreateSession(false, false))
            {
                var hm = HandelModule.GetInstance(session);
                var v = hm.DefDokHandlowych.CreateView();
                foreach (DefDokHandlowego dd in v)
                    typyDokumentow.Add(dd.Nazwa, dd.Symbol);
            }

            return typyDokumentow;
        }

        /// <summary>
        /// Lists price definition names mapped to themselves, each read in its own session.
        /// </summary>
        internal static IDictionary<string, string> GetNazwyCen()
        {
            Dictionary<string, string> lista = new Dictionary<string, string>(10);
            using (var session = login.CreateSession(false, false))
            {
                var magm = MagazynyModule.GetInstance(session);
                var v = magm.Towary.DefinicjeCen.CreateView();
                foreach (DefinicjaCeny dd in v)
                    lista.Add(dd.Nazwa, dd.Nazwa);
            }

            return lista;
        }

        /// <summary>
        /// Lists warehouse names mapped to themselves; StartExportTowaryDuzy uses it to check the
        /// configured warehouse name.
        /// </summary>
        internal static IDictionary<string, string> GetSymboleMagazynow()
        {
            Dictionary<string, string> lista = new Dictionary<string, string>(10);
            using (var session = login.CreateSession(false, false))
            {
                var magm = MagazynyModule.GetInstance(session);
                var v = magm.Magazyny.CreateView();
                foreach (Soneta.Magazyny.Magazyn m in v)
                    lista.Add(m.Nazwa, m.Nazwa);
            }

            return lista;
        }

        /// <summary>
        /// Lists the names of feature definitions for products.
        /// </summary>
        public static IDictionary<string, string> PobierzPolaTowarow()
        {
            Dictionary<string, string> typyPol = new Dictionary<string, string>(15);
            using (var session = login.CreateSession(false, false))
            {
                var bm = BusinessModule.GetInstance(session);
                var v = bm.FeatureDefs.CreateView();
                // Only feature definitions whose table name is "Towary" are returned.
                v.Condition &= new Soneta.Business.FieldCondition.Equal("TableName", "Towary");
                foreach (FeatureDefinition dd in v)
                    typyPol.Add(dd.Name, dd.Name);
            }

            return typyPol;
        }

        /// <summary>
        /// Pobiera wartość cechy/atrybutu z towaru
        /// </summary>
        /// <param name="t"></param>
        /// <param name="nazwaCechy"></param>
        private static string PobierzCecheTowaru(Towar t, string nazwaCechy)
        {
            // Converts a product feature to text: an empty name or a missing feature gives "".
            if (!string.IsNullOrEmpty(nazwaCechy))
            {
                if (t.Features.Exists(nazwaCechy))
                {
                    // For a string array, only the first element is returned.
                    if (t.Features[nazwaCechy].GetType().Name == "String[]")
                    {
                        return ((string[])t.Features[nazwaCechy])[0];
                    }
                    else if (t.Features[nazwaCechy].GetType().Name == "Boolean")
                    {
                        // Boolean features are written as "Tak" or "Nie" instead of True or False.
                        if (t.Features[nazwaCechy].ToString() == "True")
                            return "Tak";
                        else
                            return "Nie";
                    }
                    else
                    {
                        return t.Features[nazwaCechy].ToString();
                    }
                }
            }
            // This empty string is what callers test to decide that a product has no value for the
            // feature.
            return "";
        }

        #endregion

    }
}
