/*
 * Imports one shop order into Subiekt as a sales document through the InsERT COM objects. Import
 * runs the steps in a fixed order: it deletes any earlier document when the order is flagged for
 * update, switches the warehouse, finds or creates the customer, creates the document, fills
 * positions and payment, checks and saves it, then closes it. Each step works on the same
 * `SuDokument` object passed from one helper to the next. Failures are raised as exceptions with
 * Polish messages, and progress is written through `Log.Tip`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SynchronizatorECommerce2Ksiegowy;


namespace SubiektProvider
{
    public static class Zamowienia
    {
        public static void Import(ZamowienieGlobal order)
        {
            Log.Tip("Rozpoczynam import zamówienia id " + order.Numer);

            // When the order is flagged for update, the existing document is looked up by the
            // order number and deleted, so the import below creates a fresh one rather than
            // editing it.
            if (order.AktualizujZamowienie)
            {
                int nrDokumentu = SubiektLib.PobierzIDZamowieniaPoNumerze(order.Numer);
                InsERT.SuDokument doc = SubiektLib.GetSub.SuDokumentyManager.WczytajDokument(nrDokumentu);
                doc.Usun(false);
            }

            // The warehouse is switched before the document is created, so the new document and
            // its stock checks use that warehouse; with no symbol the current one stays.
            if (!string.IsNullOrEmpty(order.SymbolMagazynu)){
                SubiektLib.ZmienMagazynSubiekta(order.SymbolMagazynu);            
            }
            InsERT.Kontrahent kontrahent = WybieranieKlienta(order);

            InsERT.SuDokument faktura = RodzajDokumentu(order, kontrahent);

            ZapisFaktury(order, faktura);

            SprawdzenieIlosciPozycjiWFakturze(order, faktura);

            faktura.Zamknij();
        }

        private static void SprawdzenieIlosciPozycjiWFakturze(ZamowienieGlobal zamowienie, InsERT.SuDokument faktura)
        {
            // One position of difference is tolerated, so an order of 5 items passes with 4, 5 or
            // 6 positions, but fails with 3 or 7.
            if (Math.Abs(faktura.Pozycje.Liczba - zamowienie.Towary.Count) > 1)
            {
                throw new Exception("Krytyczny błąd - ilość pozycji na dokumencie nie jest równa ilości pozcji zamówienia. Proszę skontaktować się z administratorem sklepu.");
            }
            // Any position Subiekt reports as short of stock stops the save, so no sales document
            // is written without the goods.
            InsERT.SuBraki pozycjeBrakujace = faktura.PozycjeBrakujace;
            if (pozycjeBrakujace.Liczba > 0)
            {
                throw new Exception("Nie można wystawić dokumentu sprzedaży - BRAK TOWARU");
            }
            Log.Tip("Zapisywanie dokumentu");
            try
            {
                faktura.Zapisz();
            }
            catch (Exception vEr)
            {
                // In debug mode the failed document is shown in the Subiekt window before the
                // error is logged and rethrown unchanged.
                if (Konfiguracja.Debug)
                {
                    faktura.Wyswietl(false);
                }
                Log.Error("Zapis nie powiódł się. Błąd: " + vEr.Message + "; ", vEr);
                throw;
            }
            // The full document number is written back onto the order, so the caller can see which
            // document was created.
            zamowienie.NowyDokument = faktura.NumerPelny;
            Log.Tip("Dokument został zapisany jako - " + faktura.NumerPelny);
        }

        private static void ZapisFaktury(ZamowienieGlobal zamowienie, InsERT.SuDokument faktura)
        {
            SynchronizatorECommerce2Ksiegowy.Log.Tip("Rozpoczęcie dodawania towarów do dokumentu");
            foreach (Towar vTowar in zamowienie.Towary)
            {
                // The flag returned by `Towary.DodajTowar` picks the branch: true adds a one-time
                // service named after the product, false adds a catalogue item by its symbol.
                bool dodajUslugeJednorazowa = Towary.DodajTowar(vTowar);
                InsERT.SuPozycja pozycja;
                if (dodajUslugeJednorazowa)
                {
                    Log.Tip(String.Format("Dodawanie usługi jednorazowej o nazwie: {0}", vTowar.NazwaTowaru), true);
                    pozycja = faktura.Pozycje.DodajUslugeJednorazowa();
                    pozycja.UslJednNazwa = vTowar.NazwaTowaru;
                    // The VAT id is worked out from the net and gross prices. It is only assigned
                    // when one is found; otherwise the service keeps its default rate.
                    if (Towary.PodajVATId(vTowar.CenaNetto, vTowar.CenaBrutto) != null)
                    {
                        Log.Tip(String.Format("Dodawanie usługi jednorazowej stawki VAT: {0}", Towary.PodajVATId(vTowar.CenaNetto, vTowar.CenaBrutto)), true);
                        pozycja.VatId = Towary.PodajVATId(vTowar.CenaNetto, vTowar.CenaBrutto);
                    }
                }
                else
                {
                    try
                    {
                        Log.Tip(String.Format("Dodawanie pozycji o symbolu: {0}", vTowar.Symbol), true);
                        // An unknown symbol makes `Dodaj` throw, and that error is wrapped with a
                        // hint to check the symbol or enable adding missing products.
                        pozycja = faktura.Pozycje.Dodaj(vTowar.Symbol);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Nie udało się dodać towaru do zamówienia z powodu błędu: " + ex.Message + ". Sprawdź czy towar o podanym symbolu znajduje się w Subiekcie lub wybierz w opcjach programu dodawanie nowych towarów jeśli ich brakuje.", ex);
                    }
                }


                try
                {
                    var jedMiary = vTowar.JednostkaMiary;
                    if (!string.IsNullOrEmpty(jedMiary))
                    {
                        pozycja.Jm = jedMiary;
                    }
                    // The first entry of `JednostkiMiary` overrides the single `JednostkaMiary`
                    // set above. Errors here are only logged, so a bad unit never stops the
                    // import.
                    if (vTowar.JednostkiMiary.Count > 0)
                    {
                        Log.Tip(String.Format("Ustawienie innej jednostki - zmiana na jednostkę: {0}", vTowar.JednostkiMiary.First().Nazwa));
                        pozycja.Jm = vTowar.JednostkiMiary.First().Nazwa;

                    }
                }catch (Exception jme)
                {
                    Log.Error("Błąd ustawiania jednostki miary.", jme);
                }
                // The discount is zeroed before the gross price and gross value are set after
                // discount, so the shop's amounts end up on the position as they are.
                pozycja.IloscJm = vTowar.Ilosc;
                pozycja.RabatProcent = 0;
                pozycja.CenaBruttoPoRabacie = vTowar.CenaBrutto;
                pozycja.WartoscBruttoPoRabacie = vTowar.WartoscBrutto;
            }
            faktura.NumerOryginalny = zamowienie.Numer;
            SposobPlatnosci(zamowienie, faktura);
            // The configured status is a string holding a number. It is converted to int and cast
            // to the Subiekt status enum, and a non-numeric value throws here.
            faktura.StatusDokumentu = (InsERT.SubiektDokumentStatusEnum)(Convert.ToInt32(Konfiguracja.StatusDokumentuZapisywanegoDoSystemuKsiegowego));
            try
            {
                Log.Tip("Robienie symulacji zapisu");
                // The save is simulated first, so errors surface before anything is stored. A
                // COMException whose message contains 0x80040F60 after its first character is
                // ignored, and any other is wrapped and thrown.
                faktura.ZapiszSymulacja();
                Log.Tip("Symulacja przeszła poprawnie");
            }
            catch (COMException cEx)
            {
                if(cEx.Message.IndexOf("0x80040F60") <= 0)
                {
                    throw new Exception("Symulacja wystawienia faktury nie powiodła się " + Environment.NewLine + cEx.Message + cEx.InnerException + cEx.StackTrace, cEx.InnerException);
                }
            }
        }

        private static void SposobPlatnosci(ZamowienieGlobal zamowienie, InsERT.SuDokument faktura)
        {
            string nazwaPlatnosci = Helpers.PobierzPlatnoscDoZamowienia(zamowienie, true);
            // "Przelew" and "Gotówka" put the whole gross value on transfer and cash. Any other
            // name is looked up among the payment forms in the Subiekt database.
            if (nazwaPlatnosci == "Przelew")
            {
                faktura.PlatnoscPrzelewKwota = faktura.WartoscBrutto;
            }
            else if (nazwaPlatnosci == "Gotówka")
            {
                faktura.PlatnoscGotowkaKwota = faktura.WartoscBrutto;
            }
            else
            {
                // Each of the three queries uses `FirstOrDefault` on an int column, so an unknown
                // name gives 0 for all of them. That falls into the credit case with id 0 and a
                // 0-day term.
                int typPlatnosci = (from f in SubiektLib.SubDB.sl_FormaPlatnoscis where f.fp_Nazwa == nazwaPlatnosci select f.fp_Typ).FirstOrDefault();
                int liczbaDniKredyt = (from f in SubiektLib.SubDB.sl_FormaPlatnoscis where f.fp_Nazwa == nazwaPlatnosci select f.fp_Termin).FirstOrDefault();
                int fpId = (from f in SubiektLib.SubDB.sl_FormaPlatnoscis where f.fp_Nazwa == nazwaPlatnosci select f.fp_Id).FirstOrDefault();
                switch (typPlatnosci)
                {
                    case 0://kredyt
                        faktura.PlatnoscKredytId = fpId;
                        faktura.PlatnoscKredytKwota = faktura.WartoscBrutto;
                        // The due date counts from the moment of import, so a 14-day form created
                        // now falls due 14 days later.
                        faktura.PlatnoscKredytTermin = DateTime.Now.AddDays(liczbaDniKredyt);
                        break;
                    case 1://karta
                        faktura.PlatnoscKartaId = fpId;
                        faktura.PlatnoscKartaKwota = faktura.WartoscBrutto;
                        break;
                    case 3://raty
                        faktura.PlatnoscRatyId = fpId;
                        faktura.PlatnoscRatyKwota = faktura.WartoscBrutto;
                        break;
                    default:
                        break;
                }
            }
            // This replaces the plain order number set in `ZapisFaktury` with the configured shop
            // prefix followed by the order number.
            faktura.NumerOryginalny = Konfiguracja.PrefixZamówienZeSklepu + zamowienie.Numer;
            string uwagi = Helpers.ParserUwagDoZamowienia(zamowienie, true);
            const int limit = 500;
            const string komunikat = "...dalsza część uwag na sklepie...";
            if (uwagi.Length > limit)
            {
                // The notes are capped at 500 characters. The 34-character marker takes the tail,
                // so 600 characters of notes become the first 466 plus the marker, exactly 500.
                uwagi = uwagi.Substring(0, limit - komunikat.Length) + komunikat;
            }
            faktura.Uwagi = uwagi;
        }

        private static InsERT.SuDokument RodzajDokumentu(ZamowienieGlobal order, InsERT.Kontrahent kontrahent)
        {
            InsERT.SuDokument dokument = null;

            // Setting "1" picks the type from the customer: an invoice when a NIP is present,
            // otherwise a named receipt. Any other value is parsed as a numeric Subiekt document
            // type, and a non-numeric one throws.
            if (Konfiguracja.TypDokumentuWstawianegoDoSystemuKsiegowego == "1")
            {
                if (!string.IsNullOrEmpty(order.Klient.NIP))
                {
                    Log.Tip("Klient jest firmą - wystawiam fakturę");
                    dokument = SubiektLib.GetSub.Dokumenty.Dodaj(InsERT.SubiektDokumentEnum.gtaSubiektDokumentFS);
                }
                else
                {
                    Log.Tip("Klient jest osobą fizyczną - wystawiam paragon imienny");
                    dokument = SubiektLib.GetSub.Dokumenty.Dodaj(InsERT.SubiektDokumentEnum.gtaSubiektDokumentPAi);
                }
            }
            else
            {
                Log.Tip("Tworzenie dokumentu o typie: " + Konfiguracja.TypDokumentuWstawianegoDoSystemuKsiegowego);
                dokument = SubiektLib.GetSub.Dokumenty.Dodaj(int.Parse(Konfiguracja.TypDokumentuWstawianegoDoSystemuKsiegowego));
            }
            dokument.KontrahentId = kontrahent.Identyfikator;
            // The document is priced from gross amounts, which matches the gross prices and values
            // set on each position in `ZapisFaktury`.
            dokument.LiczonyOdCenBrutto = true;
            return dokument;
        }

        private static InsERT.Kontrahent WybieranieKlienta(ZamowienieGlobal order)
        {
            Log.Tip("Wybieranie klienta z Subiekta");
            InsERT.Kontrahent kontrahent = null;

            // The NIP is passed in both of the first two arguments. The name is the company when
            // one is given, otherwise the person's full name.
            kontrahent = SubiektLib.pobierzKontrahenta(order.Klient.NIP, order.Klient.NIP, string.IsNullOrEmpty(order.Klient.Firma) ? order.Klient.ImieNazwisko : order.Klient.Firma,
                                                                    order.Klient.Adres.Ulica, order.Klient.Adres.KodPocztowy,
                                                                    order.Klient.Adres.Miasto, order.Klient.Adres.Panstwo, order.Klient.Adres.Email, order.Klient.Adres.Telefon);

            // A null result stops the import, since the document cannot be created without a
            // customer id.
            if (kontrahent == null)
            {
                throw new Exception("Nie wybrano klienta z Subiekta. Obiekt kontrahenta jest pusty");
            }
            try
            {
                if (order.AdresDostawy != null)
                {
                    kontrahent.AdresDostawy = true;
                    try
                    {
                        // The street is set to a single space first, then overwritten with the
                        // order's delivery address.
                        kontrahent.AdrDostUlica = " ";
                        try
                        {
                            kontrahent.AdrDostUlica = order.AdresDostawy.Ulica;
                            kontrahent.AdrDostNazwa = order.AdresDostawy.Nazwa;
                            kontrahent.AdrDostKodPocztowy = order.AdresDostawy.KodPocztowy;
                            kontrahent.AdrDostMiejscowosc = order.AdresDostawy.Miasto;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                    kontrahent.Zapisz();
                }
            }
            catch (Exception ex)
            {
                // Delivery address failures are only logged, so the customer is still returned and
                // the import goes on without the delivery address.
                Log.Error("Nie udało się dodać adresu dostawy z powodu błędu " + ex.Message, ex);
            }
            return kontrahent;
        }
    }
}
