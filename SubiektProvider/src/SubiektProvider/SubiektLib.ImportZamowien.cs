/*
 * Imports a shop order into Subiekt as a sales document, using the InsERT COM objects and the
 * SubDB data context. Import drives the whole path: when the order asks for an update it deletes
 * documents found under the prefixed order number, then sets the warehouse, picks the customer and
 * document type, and hands the document to ZapisFaktury. ZapisFaktury adds one position per order
 * item, sets numbers, category, payment and status, and runs a trial save.
 * SprawdzenieIlosciPozycjiWFakturze then checks the position count and shortages, does the real
 * save and records the new number on the order. PodajVATId maps a net/gross pair to a visible VAT
 * rate, and SprawdzCzyJestDokumentZPodtytulem tests whether an original number is already taken.
 */
using SynchronizatorECommerce2Ksiegowy;
using InsERT;
using System;
using System.Data.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace SubiektProvider
{
    /// <summary>
    ///Klasa zawierajaca operacje na dokumentach 
    /// </summary>
    public partial class SubiektLib : IDisposable
    {
        /// <summary>
        /// Podaj VAT ID.
        /// </summary>
        /// <param name="netto">Wielkość netto</param>
        /// <param name="brutto">Wielkość brutto</param>
        /// <returns></returns>
        public int? PodajVATId(decimal netto, decimal brutto)
        {
            // Zero in either amount yields null; a zero net amount would otherwise make the
            // decimal division below throw.
            if (netto == 0 || brutto == 0)
                return null;

            // The rate is rebuilt from the ratio and rounded to two places. Net 100 and gross 123
            // give (1.23 − 1) × 100 = 23.00, which must equal vat_Stawka exactly.
            decimal VAT_procent = Math.Round(((brutto / netto) - 1) * 100, 2);
            int? VAT_ID = null;
            try
            {
                // Only visible rates are searched. When none matches, FirstOrDefault returns null
                // and reading vat_Id throws; the empty catch turns that, and any query error, into
                // a null result, so callers must test HasValue.
                VAT_ID = SubDB.sl_StawkaVATs.FirstOrDefault(s => s.vat_CzyWidoczna && s.vat_Stawka == VAT_procent).vat_Id;
                
            }
            catch { }
            return VAT_ID;
        }

        
        /// <summary>
        /// Sprawdza czy jest dokument z odpowiednim numerem oryginalnym. (Czyli z odpowiednim numerem zamówienia ze sklepu)
        /// </summary>
        /// <param name="podtytul"></param>
        /// <returns>True jeżeli jest odpowiedni</returns>
        public bool SprawdzCzyJestDokumentZPodtytulem(string podtytul)
        {
             // LINQ to SQL sends the {0} placeholder as a SQL parameter rather than pasting the
             // text into the query. The match is made on dok_NrPelnyOryg only.
             var ilosc = SubDB.ExecuteQuery<int>("select count(*) from dok__Dokument where dok_NrPelnyOryg = {0}", podtytul).FirstOrDefault();
            return ilosc > 0;

        }

        #region Operacje na dokumencie

        /// <summary>
        /// Wprowadza zawartość zamówienia do subiekta
        /// </summary>
        /// <param name="order"></param>
        public void Import(SynchronizatorECommerce2Ksiegowy.ZamowienieGlobal order, ref string numer, ref string uwagi, InsERT.SubiektDokumentEnum typDokumentu = SubiektDokumentEnum.gtaSubiektDokumentDowolny)
        {
            Log.Tip(@"Rozpoczynam import zamówienia id " + order.Numer);

            #region Aktualizacja
            // Jeżeli aktualizacja jest włączona, to usuwam dokumenty wystawione wcześniej dla numeru zamówienia
            if (order.AktualizujZamowienie)
            {
                System.Collections.Generic.List<int> ids = null;
                try
                {

                    // The lookup key is the configured prefix plus the order number. This is the
                    // same value ZapisFaktury writes to NumerOryginalny last, so a re-import finds
                    // the documents that an earlier import created.
                    ids = PobierzIDZamowieniaPoNumerze(Konfiguracja.Instancja.PrefixZamówienZeSklepu + order.Numer);
                    if (ids.Any())
                    {
                        foreach (var id in ids)
                        {
                            // Every earlier document for this order number is removed before a new
                            // one is built. Any document that cannot be deleted stops the loop;
                            // the catch below logs it and rethrows, so the import stops without
                            // creating a duplicate.
                            var fakturaWczytana = GetSub.SuDokumentyManager.WczytajDokument(id);
                            
                            if(!fakturaWczytana.MoznaUsunac)
                            {
                                throw new Exception("Nie można usunąć dokumentu o numerze: " + fakturaWczytana.Numer);
                            }

                            fakturaWczytana.Usun(false);
                            fakturaWczytana = null;

                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Nie udało się usunąć starego zamówienia z powodu błędu: " + ex.Message, ex, true);
                    // An order with no earlier document (the lookup throws) is imported anew.
                    if (ids != null)
                        throw;
                }
            }
            #endregion

            #region Ustawianie magazynu do wystawiania
            // Runs before the customer and document are set up, and only when the order names a
            // warehouse symbol; otherwise the current warehouse is kept.
            if (!string.IsNullOrEmpty(order.SymbolMagazynu))
                ZmienMagazynSubiekta(order.SymbolMagazynu);
            #endregion

            #region Kontrahent

            InsERT.Kontrahent kontrahent = null;

            // WybieranieKlienta resolves the customer from the order. RodzajDokumentu then uses
            // that customer and typDokumentu, which defaults to gtaSubiektDokumentDowolny, to
            // create the document.
            kontrahent = WybieranieKlienta(order);
            #endregion

            #region Rodzaj Dokumnetu (Faktura, PA, Paragon itp)
            InsERT.SuDokument faktura = null;
            faktura = RodzajDokumentu(order,kontrahent, typDokumentu);
            #endregion

            // The order of calls matters. ZapisFaktury fills the document and runs the trial save,
            // then the check method does the real save. As a result, numer and uwagi below are
            // read from a saved document and include any shortage note.
            ZapisFaktury(order, faktura);

            //Sprawdzanie ilości pozycji
            SprawdzenieIlosciPozycjiWFakturze(order, faktura);
            
            // These ref outputs are set only after a successful save; if any earlier step throws,
            // they keep their incoming values and Zamknij is not reached.
            numer = faktura.NumerPelny;
            uwagi = faktura.Uwagi;

            //zamykanie
            faktura.Zamknij();
        }

        /// <summary>
        /// Sprawdzenie czy wszytkie pozycje zostały za importowane - używanie tego pozwala wcześniej wyłapać błedy związane z nie działającymi towaramii
        /// </summary>
        /// <param name="zamowienie"></param>
        /// <param name="faktura"></param>
        private void SprawdzenieIlosciPozycjiWFakturze(ZamowienieGlobal zamowienie, SuDokument faktura)
        {
            /* Bug zsetawiony dla zgodności - tzn. w niektórzych wersjach jest dodawana pusta pozycja powinno mieć to uwarunkowanie, aktualnie działa również gdy zdarza się ta anomalia */
            if (Math.Abs(faktura.Pozycje.Liczba - zamowienie.Towary.Count) > 1)
                throw new Exception("Krytyczny błąd - ilość pozycji na dokumencie nie jest równa ilości pozcji zamówienia. Proszę skontaktować się z administratorem sklepu.");

            //Sprawdzanie pozycji brakujących
            var pozycjeBrakujace = faktura.PozycjeBrakujace;

            // Shortages are the positions Subiekt reports in PozycjeBrakujace. With
            // AnulujZapisGdyBrakTowaru on, the import stops before saving. Otherwise the
            // quantities on those positions are reduced, reservation skipping is turned off, and
            // the shortages are listed in the notes.
            if (pozycjeBrakujace.Liczba > 0)
            {

                if (Konfiguracja.Instancja.AnulujZapisGdyBrakTowaru)
                    throw new Exception("Nie można wystawić dokumentu sprzedaży - BRAK TOWARU");
                else
                {
                    faktura.PozycjeBrakujace.ZmniejszIlosciNaPozycjach();

                    faktura.PozycjeBrakujace.PomijanieRezerwacji = false;
                }

                string uwagi = "";

                foreach (SuBrak pozycja in pozycjeBrakujace)
                {
                    // Each entry is written as symbol and missing amount. For example, items A and
                    // B short by 2 and 1 give "A [2]; B [1]; ", which is trimmed below to "A [2];
                    // B [1]" and appended to the notes as "| Braki:A [2]; B [1]| ".
                    uwagi += string.Format("{0} [{1}]; ", pozycja.TowarSymbol, pozycja.Brak);


                }

                // Utnij na końcu średnik.
                uwagi = uwagi.TrimEnd(new char[] { ';', ' ' }).Trim();

                // Dopisanie uwag
                faktura.Uwagi = faktura.Uwagi + "| Braki:" + uwagi + "| ";



            }

            Log.Tip("Zapisywanie dokumentu");
            // On a failed real save, the document is shown when Debug is set, then the error is
            // logged and rethrown. Import therefore never reads a number from an unsaved document.
            try
            {
                faktura.Zapisz();
            }
            catch (Exception ex)
            {
                if (Konfiguracja.Instancja.Debug)
                {
                    faktura.Wyswietl(false);
                }
                Log.Error(@"Zapis nie powiódł się. Błąd: " + ex.Message + "; ",ex, true);
                throw;
            }

            // The saved full number is stored on the order object as NowyDokument.
            zamowienie.NowyDokument = faktura.NumerPelny;
            Log.Tip(@"Dokument został zapisany jako - " + faktura.NumerPelny);
        }

        /// <summary>
        /// Tworzenie obiektu z operacje na faktorze - zapis dodanie towarów itp.
        /// </summary>
        /// <param name="zamowienie"></param>
        /// <param name="faktura"></param>
        private void ZapisFaktury(ZamowienieGlobal zamowienie, SuDokument faktura)
        {
            Log.Tip("Rozpoczęcie dodawania towarów do dokumentu");
            foreach (var towar in zamowienie.Towary)
            {
                // A true result from DodajTowar makes the item a one-time service named after the
                // item; false adds a catalogue position by its symbol.
                bool jakoUsluga = DodajTowar(towar);
                SuPozycja pozycja = null;

                if (jakoUsluga)
                {
                    Log.Tip(string.Format("Dodawanie usługi jednorazowej o nazwie: {0}", towar.NazwaTowaru), true, false);
                    pozycja = faktura.Pozycje.DodajUslugeJednorazowa();
                    pozycja.UslJednNazwa = towar.NazwaTowaru;
                    // VatId is set only when net and gross map to a visible rate; otherwise it is
                    // left unchanged on the service.
                    if (PodajVATId(towar.CenaNetto, towar.CenaBrutto).HasValue)
                    {
                        Log.Tip(string.Format("Dodawanie usługi jednorazowej stawki VAT: {0}", PodajVATId(towar.CenaNetto, towar.CenaBrutto)), true, false);
                        pozycja.VatId = PodajVATId(towar.CenaNetto, towar.CenaBrutto).Value;

                    }
                }
                else
                {
                    try
                    {
                        Log.Tip(string.Format("Dodawanie pozycji o symbolu: {0}", towar.Symbol), true, false);
                        pozycja = faktura.Pozycje.Dodaj(towar.Symbol);
                    }
                    catch (Exception ex)
                    {

                        // A symbol that Subiekt cannot add aborts the whole import, and the
                        // original error is kept as the inner exception.
                        throw new Exception("Nie udało się dodać towaru do zamówienia z powodu błędu: " + ex.Message + ". Sprawdź czy towar o podanym symbolu znajduje się w Subiekcie lub wybierz w opcjach programu dodawanie nowych towarów jeśli ich brakuje.", ex);
                    }
                }
                try
                {

                    // A unit named in JednostkaMiary is applied first, then replaced by the first
                    // entry of JednostkiMiary when that list is not empty, so the list wins. A
                    // failure here is only logged, and the position keeps its unit.
                    string JM = towar.JednostkaMiary;

                    if (!string.IsNullOrEmpty(JM))
                    {
                        pozycja.Jm = (JM);
                    }

                    if (towar.JednostkiMiary != null && towar.JednostkiMiary.Count > 0)
                    {
                        Log.Tip(string.Format("Ustawienie innej jednostki - zmiana na jednostkę: {0}", towar.JednostkiMiary.First().Nazwa));

                        pozycja.Jm = towar.JednostkiMiary.First().Nazwa;

                    }
                }
                catch (Exception ex)
                {

                    Log.Error("Błąd ustawiania jednostki miary.", ex, true);
                }

                 // The discount is forced to zero, and both the gross unit price and the gross
                 // line value are taken from the order item, so the line figures come from the
                 // shop order.
                 pozycja.IloscJm = towar.Ilosc;
                 pozycja.RabatProcent = 0;
                 pozycja.CenaBruttoPoRabacie = towar.CenaBrutto;
                 pozycja.WartoscBruttoPoRabacie = towar.WartoscBrutto;
            }

            // Both fields first get the bare order number. NumerOryginalny is overwritten further
            // down with the prefixed form, while Podtytul keeps the bare number.
            faktura.NumerOryginalny = zamowienie.Numer;
            faktura.Podtytul = zamowienie.Numer;

            if (!string.IsNullOrEmpty(zamowienie.Kategoria))
            {
                Log.Tip(string.Format("Próba ustawienia kategorii {0} dla zamówienia o numerze {1}", zamowienie.Kategoria, zamowienie.Numer));
                // A category name that PobierzIDKategorii cannot resolve is logged and left unset;
                // it does not stop the import.
                var idKategoria = PobierzIDKategorii(zamowienie.Kategoria);
                if (idKategoria != null)
                {
                    faktura.KategoriaId = idKategoria.Value;
                    Log.Tip("Ustawiono kategorię o ID " + idKategoria.Value);
                }
                else
                {
                    Log.Error("Nie udało się ustawić kategorii " + zamowienie.Kategoria);
                }
            }

            //Nie ustawia dokumentow specjalnych
            if (faktura.ObiektId != -4)
            {
                // The payment method and the configured status are applied only when ObiektId is
                // not -4.
                SposobPlatnosci(zamowienie, faktura);
                // The status setting is a number stored as text, and an empty setting leaves the
                // status alone. Convert.ToInt32 throws on non-numeric text, which ends the import.
                if (!String.IsNullOrEmpty(Konfiguracja.Instancja.StatusDokumentuZapisywanegoDoSystemuKsiegowego))
                    faktura.StatusDokumentu = (InsERT.SubiektDokumentStatusEnum)Convert.ToInt32(Konfiguracja.Instancja.StatusDokumentuZapisywanegoDoSystemuKsiegowego);
            }
            faktura.NumerOryginalny = Konfiguracja.Instancja.PrefixZamówienZeSklepu + zamowienie.Numer;

            try
            {
                Log.Tip("Robienie symulacji zapisu");
                // The trial save runs here so that errors surface before the real Zapisz in
                // SprawdzenieIlosciPozycjiWFakturze.
                faktura.ZapiszSymulacja();
                Log.Tip("Symulacja przeszła poprawnie");
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // A COM error is ignored only when its message contains 0x80040F60 at a position
                // after the first character. Any other COM error is wrapped and thrown, and
                // exceptions of other types pass through unchanged.
                if (ex.Message.IndexOf("0x80040F60") <= 0)
                {
                    throw new Exception("Symulacja wystawienia faktury nie powiodła się \r\n" + ex.Message + ex.InnerException + ex.StackTrace, ex.InnerException);
                }
            }

        }
        #endregion
    }

}
