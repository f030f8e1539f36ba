/*
 * Connects the synchronizer to the XL accounting system in two ways: direct SQL reads against the
 * CDN schema through one shared static SqlConnection, and writes of customers and sales orders
 * through cdn_api calls under a session that logs in on first use and is then cached. Most readers
 * open the shared connection when it is not open and close it in finally, so they can run one
 * after another. Placing an order goes from DodajZamowienie through PobierzIDSymbolKlienta, which
 * may create the customer with DodajKlienta, then opens an order header, adds each product line
 * and closes the document. Non-zero API statuses become exceptions through ErrorAPI.
 */
using System;
using System.Collections.Generic;
using cdn_api;
using XLProvider;
using EvroTec.Synchronizator2Ksiegowy.Inne;
using EvroTec.Synchronizator2Ksiegowy;
using System.Data.SqlClient;
using CDN.ImportOld;
using SynchronizatorECommerce2Ksiegowy;
using LogSys;
using System.Text;
using System.Diagnostics;
using LogSys.Exceptions;
using System.Runtime.InteropServices;
using SynchronizatorECommerce2Ksiegowy.Matryca;
using System.Linq;
namespace XLProvider
{
    /// <summary>
    /// Every member is static, so the session id, the connection and the last API statuses are
    /// shared by all callers in the process.
    /// </summary>
    public static class XLLib
    {
        /// <summary>
        /// Status codes of the most recent header, line, close and customer calls; 0 means success.
        /// Being static fields, they hold only the result of the last call made by any caller.
        /// </summary>
        private static Int32 _infoDocumentHeader;
        private static Int32 _infoAddItem;
        private static Int32 _infoXlClose;
        private static int _infoKlient;
        /// <summary>
        /// Wersja api
        /// </summary>
        private const int ApiVersion = 21;


        /// <summary>
        /// Asks the API to describe an error code, then always throws an Exception built from it,
        /// so it never returns and callers use it in place of a throw. The function numbers passed
        /// in this file are 8 for the order header, 9 for a line, 11 for closing the order, 14 for
        /// a new customer and 15 for closing the customer card.
        /// </summary>
        private static void ErrorAPI(int APIVersion, int nrFunction, int nrError)
        {
            XLKomunikatInfo_21 infKom = new XLKomunikatInfo_21
            {
                Funkcja = nrFunction,
                Blad = nrError,
                Wersja = APIVersion
            };

            // XLOpisBledu fills infKom.OpisBledu, which the message on the next line reads.
            cdn_api.cdn_api.XLOpisBledu(infKom);

            // For function 9 and error 5 the message has three lines: "Funkcja: 9", "Błąd: 5" and
            // "Komunikat: " followed by the API's description.
            string komunikat = "Funkcja: " + nrFunction + "\n" + "Błąd: " + nrError + "\n" + "Komunikat: " + infKom.OpisBledu;

            throw new Exception(komunikat);
        }

        /// <summary>
        /// Cached session id; 0 means no login has succeeded yet, which makes the SessionId getter
        /// log in.
        /// </summary>
        private static int _sId;

        /// <summary>
        /// Pobierz lub ustaw ID sesji 
        /// </summary>
        private static int SessionId
        {
            get
            {
                // Logs in only while the cached id is 0. Later reads return it without calling the
                // API, and setting 0 through the setter forces a new login on the next read.
                if (_sId == 0)
                {
                    // Every "CDNXL_" substring is removed from the configured name before it is
                    // passed as Baza, so CDNXL_Firma becomes Firma.
                    var nazwaBazyRzeczywista = Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych.Replace("CDNXL_", "");

                    // Logs in as the accounting-system operator from the configuration; XLLogin
                    // writes the session id straight into _sId through ref.
                    var loginStat =
                        cdn_api.cdn_api.XLLogin(
                            new XLLoginInfo_21
                            {
                                Wersja = ApiVersion,
                                ProgramID = "X:Sprzedaż_",  // ciąg identyfikujący nasze oprogramowanie
                                Winieta = -1,
                                Baza = nazwaBazyRzeczywista,
                                OpeIdent = Konfiguracja.Instancja.UzytkownikSystemuKsiegowego,
                                OpeHaslo = Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego,
                                TrybWsadowy = 1
                            },
                            ref _sId);            // powinno zwrócić 0

                    // A non-zero status throws with the database, login and status in the message.
                    // If _sId was left at 0, the next read of SessionId tries the login again.
                    if (loginStat != 0) throw new Exception($"Nie udało się pobrać id sesji, dane logowania baza {nazwaBazyRzeczywista} login {Konfiguracja.Instancja.UzytkownikSystemuKsiegowego} status {loginStat}");
                }
                return _sId;
            }
            set { _sId = value; }
        }

        /// <summary>
        /// Tworzy connection string do bazy danych systemu księgowego
        /// </summary>
        /// <param name="agentName">użytkownik bazy danych wykorzystywany w XL API</param>
        /// <param name="agentPassword">hasło użytkownika bazy danych wykorzystywany w XL API</param>
        /// <param name="DBuser">użytkownik dostępu do bazy danych kolejki zdarzeń</param>
        /// <param name="DBpass">hasło użytkownika dostępu do bazy danych kolejki zdarzeń</param>
        /// <param name="server">nazwa serwera</param>
        /// <param name="nazwaBazy">nazwa bazy danych systemu księgowego</param>
        /// <returns></returns>
        public static string CreateConnectionString(string agentName, string agentPassword, string DBuser,
            string DBpass, string server, string nazwaBazy)
        {

            // Builds a SQL Server connection string from server and catalog. It uses integrated
            // Windows security when DBuser is null or empty and SQL login otherwise.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Data Source={0};Initial Catalog={1};", server, nazwaBazy);
            if (String.IsNullOrEmpty(DBuser))
            {
                sb.Append("Integrated Security=SSPI");
            }
            else
            {
                // For server SRV, database B, user u and password p the result is "Data
                // Source=SRV;Initial Catalog=B;User ID=u;Password=p".
                sb.AppendFormat("User ID={0};Password={1}", DBuser, DBpass);
            }
            // Side effect on every call: these static properties are overwritten, and
            // ConnectionString is the string GetOrderNumber connects with.
            XLUzytkownik = agentName;
            XLHaslo = agentPassword;
            ConnectionString = sb.ToString();
            return sb.ToString();
        }

        /// <summary>
        /// Takes every value from the configuration. Hyphens in the database name become
        /// underscores, so Firma-1 becomes Firma_1.
        /// </summary>
        public static string CreateConnectionString()
        {
            return CreateConnectionString(
                Konfiguracja.Instancja.UzytkownikSystemuKsiegowego,
                Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego,
                Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego,
                Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego,
                Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego,
                Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych.ToString().Replace("-","_"));
        }

        /// <summary>
        /// Nazwa użytkownika API
        /// </summary>
        public static string XLUzytkownik { get; set; }

        /// <summary>
        /// Hasło użytkownika API
        /// </summary>
        public static string XLHaslo { get; set; }

        /// <summary>
        /// Last string built by CreateConnectionString; null until that method has run once.
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// One shared connection for all SQL readers. It is created on first read from the current
        /// configuration, which also refreshes ConnectionString, XLUzytkownik and XLHaslo, and is
        /// kept until ResetPolaczeniaZBaza.
        /// </summary>
        public static SqlConnection DB
        {
            get
            {
                if (_db == null)
                {
                    _db = new SqlConnection(CreateConnectionString());
                }
                return _db;
            }
        }

        /// <summary>
        /// Drops the cached connection so the next read of DB builds a new one from the
        /// configuration. The old object is only released, not closed or disposed here.
        /// </summary>
        public static void ResetPolaczeniaZBaza()
        {
            _db = null;
        }

        /// <summary>
        /// Pobieranie numeru NIP bazy danych XL
        /// </summary>
        /// <returns></returns>
        public static string PobierzNIP()
        {
            // Reads one company row of GidTyp 848 whose Frm_GidFirma equals the configured
            // FirmaID, which is formatted in as {0}.
            string sql = @"SELECT TOP 1 [Frm_NIP] FROM [CDN].[Firma] WHERE [Frm_GidTyp] = 848 AND Frm_GidFirma = {0}";

            SqlCommand cmd = null;
            SqlDataReader results = null;
            string result = string.Empty;
            // Every failure, including a failed open, is swallowed by the empty catch. The caller
            // therefore gets an empty string both when no row matches and when the query fails.
            try
            {
                cmd = new SqlCommand(string.Format(sql, Konfiguracja.Instancja.FirmaID), DB);

                if (DB.State != System.Data.ConnectionState.Open) DB.Open();

                results = cmd.ExecuteReader();
                while (results.Read())
                {
                    result = DataHelper.dbs("Frm_NIP", results);
                }
            }
            catch
            {
            }
            finally
            {
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                // The getter creates a connection when none exists, so DB is never null here. The
                // connection is closed but kept, and the next reader reopens the same object.
                if (DB != null)
                {
                    DB.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Pobieranie identyfikatora i symbolu klienta
        /// </summary>
        /// <param name="nip"></param>
        /// <param name="email"></param>
        /// <returns>KeyValuePair, Key = ID| Value = symbol (akronim)</returns>
        public static KeyValuePair<int?, string> PobierzIDSymbolKlienta(string nip, string email, Klient klient)
        {
            // {0} receives the search condition and {1} the configured FirmaID; the Knt_KnATyp =
            // 864 filter is fixed.
            string sql = @"SELECT TOP 1 [Knt_GIDNumer], [Knt_Akronim] FROM [CDN].[KntKarty] where Knt_GIDFirma = {1} and Knt_KnATyp = 864 AND {0}";

            string warunek = "Knt_Nip = @wartosc";
            // NIP is the default key. An empty NIP with a filled email switches to Knt_EMail, and
            // an empty email throws even when NIP is given, so email is required in every case.
            string wartosc = nip;
            //W przypadku nie uzupełnienia NIPu, szukamy kontrahenta po adresie E-mail
            if (string.IsNullOrEmpty(nip) && !string.IsNullOrEmpty(email))
            {
                warunek = "Knt_EMail = @wartosc";
                wartosc = email;
            }
            else if (string.IsNullOrEmpty(email))
            {
                throw new Exception("Klient ma pusty adres email!");
            }

            //Zwraca parę klucz wartość otrzymaną z kwerendy
            KeyValuePair<int?, string> res = new KeyValuePair<int?, string>();

            SqlCommand cmd = null;
            SqlDataReader results = null;
            try
            {
                // dodany makes sure DodajKlienta runs at most once per lookup, so the loop has at
                // most two passes.
                bool powtorz = true;
                bool dodany = false;
                while (powtorz)
                {
                    // If nothing is found the customer is created once and the lookup repeats. A
                    // customer that the insert does not make findable by this condition leaves
                    // the key null, and the order is refused for want of a customer.
                    powtorz = false;

                    // Format runs on each pass. After the first pass sql no longer holds
                    // placeholders, so the second pass reuses the same text unchanged.
                    sql = string.Format(sql, warunek, Konfiguracja.Instancja.FirmaID);

                    cmd = new SqlCommand(sql, DB);
                    // The NIP or email goes in as the @wartosc parameter rather than as text in
                    // the query.
                    cmd.Parameters.AddWithValue("@wartosc", (object)wartosc ?? DBNull.Value);

                    if (DB.State != System.Data.ConnectionState.Open) DB.Open();

                    results = cmd.ExecuteReader();
                    // TOP 1 yields at most one row. When nothing matches, res keeps its default: a
                    // null key and a null value.
                    while (results.Read())
                    {
                        var idKlienta = DataHelper.dbi("Knt_GIDNumer", results);
                        var symbolKlienta = DataHelper.dbs("Knt_Akronim", results);
                        res = new KeyValuePair<int?, string>(idKlienta, symbolKlienta);
                    }
                    // The reader is closed here because the next pass executes a new reader on the
                    // same shared connection. The finally block closes it again, which is
                    // harmless.
                    results.Close();
                    results.Dispose();

                    // Only when nothing was found and no customer has been added yet. An exception
                    // from DodajKlienta leaves the loop through the finally block.
                    if (res.Key == null && !dodany)
                    {
                        powtorz = true;
                        dodany = true;
                        DodajKlienta(klient);
                    }
                }
            }
            finally
            {
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (DB != null)
                {
                    DB.Close();
                }
            }

            // Key is the customer's Knt_GIDNumer and Value its acronym. The key is null when
            // nothing was found even after adding.
            return res;
        }


        /// <summary>
        /// Pobieranie listy języków
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, string> PobierzJezyki()
        {
            // Active dictionary entries of the 'Języki' category, keyed by SLW_ID and ordered by
            // name.
            string sql = @"SELECT [SLW_ID] ,[SLW_WartoscS] FROM [CDN].[Slowniki] where SLW_Kategoria = 'Języki' and SLW_Aktywny = 1 ORDER BY 2";
            Dictionary<int, string> result = new Dictionary<int, string>();
            SqlCommand cmd = null;
            SqlDataReader results = null;
            // There is no catch here, so query errors reach the caller after finally has closed
            // everything. A repeated SLW_ID also throws from Add.
            try
            {
                cmd = new SqlCommand(sql, DB);

                if (DB.State != System.Data.ConnectionState.Open) DB.Open();
                results = cmd.ExecuteReader();
                while (results.Read())
                {
                    var id = DataHelper.dbi("SLW_ID", results);
                    var nazwa = DataHelper.dbs("SLW_WartoscS", results);

                    result.Add(id, nazwa);
                }
            }
            finally
            {
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (DB != null)
                {
                    DB.Close();
                }
            }

            return result;
        }


        /// <summary>
        /// Pobieranie listy dostępnych dla zamówienia typów dokumentów
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, string> PobierzTypyDokumentow(bool throwex = false)
        {
            // Document definitions of the configured company with Dok_FrsId = 1, keyed by
            // Dok_GIDTyp and ordered by name.
            string sql =
                @"SELECT [Dok_GIDTyp], Dok_Nazwa, Dok_Symbol FROM [CDN].[DokDefinicje] WHERE Dok_MagDFirma = {0} AND Dok_FrsId = 1 ORDER BY Dok_Nazwa;;";


            SqlCommand cmd = null;
            SqlDataReader results = null;
            Dictionary<int, string> res = new Dictionary<int, string>();
            try
            {
                cmd = new SqlCommand(string.Format(sql, Konfiguracja.Instancja.FirmaID), DB);
                if (DB.State != System.Data.ConnectionState.Open) DB.Open();
                results = cmd.ExecuteReader();
                while (results.Read())
                {
                    var id = DataHelper.dbi("Dok_GIDTyp", results);
                    var nazwa = DataHelper.dbs("Dok_Nazwa", results);
                    var symbol = DataHelper.dbs("Dok_Symbol", results);
                    // Values look like "Name (SYM)". A repeated Dok_GIDTyp makes Add throw, and
                    // that exception is handled by the catch below.
                    res.Add(id, $"{nazwa} ({symbol})");
                }
            }
            catch
            {
                // With throwex false the error is swallowed and the entries read so far are
                // returned. With true the original exception is rethrown after finally runs.
                if (throwex) throw;
            }
            finally
            {
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (DB != null)
                {
                    DB.Close();
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the largest order number of the current calendar year plus one. It uses its own
        /// connection from ConnectionString, not the shared DB, so ConnectionString must already
        /// have been built by CreateConnectionString or the DB getter.
        /// </summary>
        private static int GetOrderNumber()
        {
            SqlCommand cmd = null;
            SqlConnection connect = null;
            int rezultat = 0;
            try
            {
                connect = new SqlConnection(ConnectionString);
                string commandText = "select isnull(max(zan_zamnumer),1) from CDN.ZamNag where ZaN_ZamRok = " + DateTime.Now.Year;
                connect.Open();
                cmd = new SqlCommand(commandText, connect);
                // ExecuteScalar returns object, and the unboxing cast needs the column to be an
                // int. If the top number this year is 41 the method returns 42; with no orders
                // ISNULL gives 1 and it returns 2.
                rezultat = (int)cmd.ExecuteScalar();
            }
            finally
            {
                if (connect != null)
                {
                    connect.Close();

                }
                if (cmd != null) cmd.Dispose();
            }

            return rezultat += 1;
        }

        /// <summary>
        /// Dodaje zamówienie do programu finansowo-księgowego XL
        /// </summary>
        /// <param name="zamowienie"></param>
        public static void DodajZamowienie(ZamowienieGlobal zamowienie)
        {
            // Finds or creates the customer first; this throws when the customer's email is empty.
            KeyValuePair<int?, string> kontrahent = PobierzIDSymbolKlienta(zamowienie.Klient.NIP, zamowienie.Klient.Adres.Email, zamowienie.Klient);

            DodajZamowienie(zamowienie, kontrahent);
        }

        /// <summary>
        /// Zapisuje zamówienie dla znalezionego kontrahenta (Key = ID, Value = akronim)
        /// </summary>
        public static void DodajZamowienie(ZamowienieGlobal zamowienie, KeyValuePair<int?, string> kontrahent)
        {
            // Only the exact setting "Netto" selects FlagaNB "1". Any other value, including a
            // different letter case, sends "2".
            bool ObliczenieNetto = Konfiguracja.Instancja.ObliczanieCenyWg == "Netto";

            string seriaDokumentu = Konfiguracja.Instancja.SeriaDokumentu;

            int uchwytDokumentu = 0;

            //Pobierz numer firmy
            int xlIDFirma = Konfiguracja.Instancja.FirmaID;


            // Both a key and a non-empty acronym are required, so a customer found without an
            // acronym is refused as well.
            if (!kontrahent.Key.HasValue || string.IsNullOrEmpty(kontrahent.Value))
                throw new Exception($"W systemie ERP nie znaleziono klienta o nr NIP: {zamowienie.Klient.NIP} i adresie email: {zamowienie.Klient.Adres.Email}");

            var xlIDklient = kontrahent.Key.Value;

            // The warehouse setting must hold a number. Convert.ToInt16 throws on text and on
            // values outside the Int16 range, such as 40000.
            int idMagazynu = Convert.ToInt16(Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia);

            Log.Tip($"Znaleziono klienta o ID: {xlIDklient}, symbol: {kontrahent.Value}", true);
            Log.Tip($"ID magazynu: {idMagazynu}", true);
            Log.Tip($"Firma ID: {xlIDFirma}", true);

            // The header built below is opened in the API session; the API gives back the
            // document's handle in uchwytDokumentu and fills Numer, Rok and GIDNumer of the header.
            cdn_api.cdn_api.XLPolaczenie(
                       new XLPolaczenieInfo_21
                       {
                           Wersja = ApiVersion
                       }
                );

            // Typ and Tryb are fixed. Customer, document and warehouse all use the same FirmaID,
            // and Opis is built from the order's notes.
            XLDokumentZamNagInfo_21 infoDokumentZamNag = new XLDokumentZamNagInfo_21
            {
                Wersja = ApiVersion,
                Typ = 6,  //rodzaj dokumentu
                Tryb = 2,  //sposób prezentacji w KS ZAMÓWIEŃ (0 - modalny, 1 - z menu w trybie normalnym, 2 - z menu w trybie podstawowym)

                FlagaNB = ObliczenieNetto ? "1" : "2",
                KntNumer = xlIDklient,
                GIDFirma = xlIDFirma,
                KntFirma = xlIDFirma,
                MagFirma = xlIDFirma,
                MagNumer = idMagazynu,
                Opis = Helpers.Instancja.ParserUwagDoZamowienia(zamowienie, false),
                Akronim = kontrahent.Value
            };

            // ZamSeria is set only when a series is configured.
            if (!string.IsNullOrEmpty(seriaDokumentu))
                infoDokumentZamNag.ZamSeria = seriaDokumentu;

            Log.Tip($"Dokument numer 1: {infoDokumentZamNag.Numer}");

            // Needs a session, and reading SessionId logs in on first use, so a login failure
            // surfaces here.
            _infoDocumentHeader = cdn_api.cdn_api.XLNowyDokumentZam(SessionId, ref uchwytDokumentu, infoDokumentZamNag);

            Log.Tip($"Dokument numer 3: {infoDokumentZamNag.Numer}");

            // On failure nothing else runs: ErrorAPI throws before any line is added or the
            // document is closed.
            if (_infoDocumentHeader != 0)
                ErrorAPI(ApiVersion, 8, _infoDocumentHeader);

            foreach (var towar in zamowienie.Towary)
            {
                if (Konfiguracja.Instancja.Debug)
                {
                    Log.Tip($"Dodawanie do zamówienia produktu o symbolu {towar.Symbol} w ilości {towar.Ilosc} i cenie netto {towar.CenaNetto}");
                }

                try
                {


                    XLDokumentZamElemInfo_21 infoAddItem = new XLDokumentZamElemInfo_21();
                    infoAddItem.Wersja = ApiVersion;
                    // Quantity and line value are sent as their ToString text. For a numeric type
                    // this follows the current culture's decimal separator.
                    infoAddItem.Ilosc = towar.Ilosc.ToString();
                    infoAddItem.TwrFirma = xlIDFirma;
                    infoAddItem.Towar = towar.Symbol;
                    // The line carries its net total, WartoscNetto, while the error message below
                    // reports the unit price CenaNetto.
                    infoAddItem.Wartosc = (towar.WartoscNetto.ToString());

                    // Lines are added to the document opened above (handle uchwytDokumentu). Any line
                    // error is wrapped with the product symbol, so the first bad line stops the
                    // rest.
                    _infoAddItem = cdn_api.cdn_api.XLDodajPozycjeZam(uchwytDokumentu, infoAddItem);
                    if (_infoAddItem != 0)
                        ErrorAPI(ApiVersion, 9, _infoAddItem);
                }
                catch (Exception ex)
                {
                    // Keeps the inner message, which includes the API function number, and
                    // attaches the original exception as InnerException.
                    throw new Exception(ex.Message + " Nie można dodać produktu do dokumentu: " + towar.Symbol +
                                        " w cenie cenie netto =" + towar.CenaNetto + ". Upewnij się czy produkt jest w XL'u", ex);
                }
            }


            XLZamkniecieDokumentuZamInfo_21 infoXlClose = new XLZamkniecieDokumentuZamInfo_21
            {
                Wersja = ApiVersion
            };

            // Closing runs only after every line was accepted. A non-zero status throws with
            // function 11.
            _infoXlClose = cdn_api.cdn_api.XLZamknijDokumentZam(uchwytDokumentu, infoXlClose);

            if (_infoXlClose != 0)
                ErrorAPI(ApiVersion, 11, _infoXlClose);

            int idZamowienia = infoDokumentZamNag.GIDNumer;
            // Numer 42, Rok 4567 and series A give "ZS-42/67/A". A Rok of three digits or fewer
            // adds no year part, and an empty series adds no "/series" part.
            string numerDokumentu = "ZS-" + infoDokumentZamNag.Numer+ (infoDokumentZamNag.Rok.ToString().Length > 3 ? "/" + infoDokumentZamNag.Rok.ToString().Substring(2, 2) : "") + (string.IsNullOrEmpty(infoDokumentZamNag.ZamSeria)?"":"/"+infoDokumentZamNag.ZamSeria);

            // The document number reaches the caller only through the order object; the method
            // returns nothing.
            zamowienie.NowyDokument = numerDokumentu;            
        }

        /// <summary>
        /// Creates a customer card through the API from the order's customer data and returns the
        /// new id. PobierzIDSymbolKlienta does not use that id and looks the customer up again by
        /// NIP or email.
        /// </summary>
        public static int DodajKlienta(Klient klient)
        {
            int newKontrId = 0;
            XLKontrahentInfo_21 infKontrahent = new XLKontrahentInfo_21();
            infKontrahent.Akronim = klient.Adres.Email.ToUpper().Replace(".", "").Replace("@","");
            infKontrahent.Wersja = ApiVersion;
            infKontrahent.EMail = klient.Adres.Email;
            infKontrahent.NipE = klient.NIP;
            infKontrahent.Typ = 1;
            infKontrahent.Nazwa1 = klient.ImieNazwisko;
            infKontrahent.Nazwa2 = klient.Firma;
            infKontrahent.KodP = klient.Adres.KodPocztowy;
            infKontrahent.Ulica = klient.Adres.Ulica;
            infKontrahent.Miasto = klient.Adres.Miasto;
            // An empty or null country defaults to "Polska".
            infKontrahent.Kraj = string.IsNullOrEmpty(klient.Adres.Panstwo) ? "Polska" : klient.Adres.Panstwo;
            infKontrahent.NieSprPodobnych = 1;

            // Needs the session; XLNowyKontrahent writes the new card id into newKontrId through
            // ref.
            _infoKlient = cdn_api.cdn_api.XLNowyKontrahent(SessionId, ref newKontrId, infKontrahent);

            if (_infoKlient != 0) {
                // All submitted fields are logged before ErrorAPI throws, so the rejected data
                // appears in the log.
                Log.Error($"Nie udało się dodać kontrahenta z powodu błędu. Dane: nip: { infKontrahent.NipE } akronim: { infKontrahent.Akronim } email: { infKontrahent.EMail } nazwa1: { infKontrahent.Nazwa1 } nazwa2: { infKontrahent.Nazwa2 } kodp: { infKontrahent.KodP } ulica: { infKontrahent.Ulica} miasto: { infKontrahent.Miasto} kraj: { infKontrahent.Kraj }");
                ErrorAPI(ApiVersion, 14, _infoKlient);
            }

            // The card is closed only on success, since ErrorAPI throws. Function 15 marks the
            // close in the error message.
            _infoKlient = cdn_api.cdn_api.XLZamknijKontrahenta(newKontrId, new XLZamkniecieKontrahentaInfo_21 { Wersja = ApiVersion });

            if (_infoKlient != 0)
                ErrorAPI(ApiVersion, 15, _infoKlient);

            // The id written by XLNowyKontrahent, or 0 if the API left it unchanged.
            return newKontrId;
        }

        public static Dictionary<int,string> PobierzPoziomyCenowe()
        {

            Dictionary<int, string> res = new Dictionary<int, string>();
            SqlCommand cmd = null;
            SqlDataReader results = null;
            try
            {
                // Price levels used in product prices, keyed by twc_twrlp and named from cdn.nazwy
                // rows with naz_gidtyp 64. DISTINCT removes repeated pairs, but one id with two
                // names makes Add throw; the empty catch swallows that and returns the entries
                // added so far.
                string sql = @"Select distinct id= twc_twrlp, nazwa= naz_nazwa from cdn.TwrCeny join cdn.twrKarty on Twr_GIDNumer = twc_twrnumer 
					join cdn.nazwy on naz_gidlp = twc_twrlp and naz_gidtyp = 64 ";

                cmd = new SqlCommand(sql, DB);
                if (DB.State != System.Data.ConnectionState.Open) DB.Open();
                results = cmd.ExecuteReader();
                while (results.Read())
                {
                    var nazwa = DataHelper.dbs("nazwa", results);
                    var id = DataHelper.dbi("id", results);

                    res.Add(id, nazwa);
                }
            }
            catch
            {
            }
            finally
            {
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (DB != null)
                {
                    DB.Close();
                }
            }

            return res;
        }

        public static Dictionary<int,string> PobierzMagazyny()
        {
            // Warehouses keyed by GID number with their code, sorted by code. A repeated id keeps
            // its first code.
            string query = "SELECT MAG_GIDNumer, MAG_Kod FROM [CDN].[Magazyny] ORDER BY 2;";
            SqlDataReader results = null;
            SqlCommand cmd = null;
            Dictionary<int, string> magazyny = new Dictionary<int, string>();
            try
            {
                if (DB.State != System.Data.ConnectionState.Open) DB.Open();
                cmd = new SqlCommand(query, DB);
                // CommandTimeout is in seconds, so 100000 allows about 27.8 hours.
                cmd.CommandTimeout = 100000;
                results = cmd.ExecuteReader();

                while (results.Read())
                {
                    int id = DataHelper.dbi("MAG_GIDNumer", results);
                    string nazwa = DataHelper.dbs("MAG_Kod", results);
                    if(!magazyny.ContainsKey(id))
                        magazyny.Add(id, nazwa);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not thrown, and the caller gets whatever was read before the
                // failure.
                Log.Error("Nie udało się pobrać magazynów", ex, true);
            }
            finally
            {
                if (DB != null)
                {
                    DB.Close();
                }
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null) cmd.Dispose();
            }
            return magazyny;
        }

        /// <summary>
        /// Builds full category paths. It reads all product groups into a list, then for each group
        /// walks up its parent chain, putting each parent's name in front with a backslash.
        /// </summary>
        public static Dictionary<int, string> Kategorie()
        {
            var kategorie = new List<Tuple<int, int, string>>();
            Dictionary<int, string> kategorieTree = new Dictionary<int, string>();
            SqlDataReader results = null;
            SqlCommand cmd = null;
            try
            {
                DB.Open();
                string query;

                // GIDNumer 0 is left out, so a parent id of 0 matches no row and ends the walk at
                // the top level.
                query = @"Select id = twg_gidnumer, nazwa = twg_nazwa, parent_id = twg_gronumer from cdn.twrgrupy where twg_gidtyp = -16  and TwG_GIDNumer<>0";
                cmd = new SqlCommand(query, DB);
                cmd.CommandTimeout = 100000;
                results = cmd.ExecuteReader();

                while (results.Read())
                {
                    int id = DataHelper.dbi("id", results);
                    int parentid = DataHelper.dbi("parent_id", results);
                    string name = DataHelper.dbs("nazwa", results);
                    kategorie.Add(new Tuple<int, int, string>(id, parentid, name));
                }
            }
            catch { }
            finally
            {
                if (DB != null)
                {
                    DB.Close();
                }
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null) cmd.Dispose();
            }
            string name2;
            foreach (var tuple in kategorie)
            {
                // The parent is the row whose id equals this row's parent id. Zero ids and
                // self-references are excluded, so a group listed as its own parent stops at once.
                var parent = kategorie.FirstOrDefault(a => a.Item1 == tuple.Item2 && a.Item1 != 0 && a.Item1 != tuple.Item1);
                name2 = tuple.Item3;
                while (parent != null)
                {
                    // Narzędzia (id 5, parent 0) and Młotki (id 9, parent 5) give Młotki the path
                    // "Narzędzia\Młotki".
                    name2 = parent.Item3 + "\\" + name2;
                    parent = kategorie.FirstOrDefault(a => a.Item1 == parent.Item2 && a.Item1 != 0 && a.Item1 != parent.Item1);
                }
                // A repeated id keeps its first path.
                if (!kategorieTree.ContainsKey(tuple.Item1))
                    kategorieTree.Add(tuple.Item1, name2);
            }
            return kategorieTree;
        }

        /// <summary>
        /// Pobranie dostępnych w systemie księgowym usług
        /// </summary>
        /// <returns></returns>
        internal static IDictionary<string, string> PobierzUslugi()
        {
            // Products of Twr_Typ 4, keyed by name with the code as value, which is the reverse of
            // the other dictionaries here. A repeated name keeps the first code returned. Errors
            // are swallowed by the empty catch.
            string query = "SELECT [Twr_Kod],[Twr_Nazwa] FROM [CDN].[TwrKarty] WHERE Twr_Typ = 4 ORDER BY 2 ASC";
            Dictionary<string, string> result = new Dictionary<string, string>();
            SqlDataReader results = null;
            SqlCommand cmd = null;
            try
            {
                if (DB.State != System.Data.ConnectionState.Open) DB.Open();
                cmd = new SqlCommand(query, DB);
                cmd.CommandTimeout = 100000;
                results = cmd.ExecuteReader();

                while (results.Read())
                {
                    string id = DataHelper.dbs("Twr_Kod", results);
                    string nazwa = DataHelper.dbs("Twr_Nazwa", results);
                    if (!result.ContainsKey(nazwa)) result.Add(nazwa, id);
                }
            }
            catch { }
            finally
            {
                if (DB != null)
                {
                    DB.Close();
                }
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null) cmd.Dispose();
            }

            return result;
        }

        internal static IDictionary<int, string> PobierzFirmy()
        {
            // Companies whose Frm_GidNumer is 1, keyed by Frm_GidFirma and ordered by name. Query
            // errors are swallowed, giving an empty or partial dictionary.
            string query = "SELECT [Frm_GidFirma] ,[Frm_Nazwa1] FROM [CDN].[Firma] WHERE Frm_GidNumer = 1 ORDER BY 2 ASC";
            Dictionary<int, string> result= new Dictionary<int, string>();
            SqlDataReader results=null;
            SqlCommand cmd = null;
            try
            {
                if (DB.State != System.Data.ConnectionState.Open) DB.Open();
                cmd = new SqlCommand(query, DB);
                cmd.CommandTimeout = 100000;
                results = cmd.ExecuteReader();

                while (results.Read())
                {
                    int id = DataHelper.dbi("Frm_GidFirma", results);
                    string nazwa = DataHelper.dbs("Frm_Nazwa1", results);
                    if(!result.ContainsKey(id))  result.Add(id, nazwa);
                }
            }
            catch {}
            finally
            {
                if (DB != null)
                {
                    DB.Close();
                }
                if (results != null)
                {
                    results.Close();
                    results.Dispose();
                }
                if (cmd != null) cmd.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Backing field of DB; null before the first read and after ResetPolaczeniaZBaza.
        /// </summary>
        private static SqlConnection _db;
    }
}
