/*
 * Turns a shop order into a Subiekt sales document. RodzajDokumentu creates the document and
 * WybieranieKlienta supplies the contractor whose id it uses. SposobPlatnosci then sets the
 * payment and the remarks. The payment amounts are taken from the document's gross value, so
 * SposobPlatnosci has to run after the document's value is known. Dispose ends the Subiekt session
 * through KillSubiekt.
 */
using System;
using System.Linq;
using InsERT;
using SynchronizatorECommerce2Ksiegowy;
using static SynchronizatorECommerce2Ksiegowy.Helpers;

namespace SubiektProvider
{
    public partial class SubiektLib : IDisposable
    {
        private void SposobPlatnosci(ZamowienieGlobal zamowienie, SuDokument dokument)
        {
            // The order's payment name is matched exactly against two built-in names. Any other
            // name is looked up in the payment forms table.
            string nazwaPlatnosci = Instancja.PobierzPlatnoscDoZamowienia(zamowienie, true);
            if (!String.IsNullOrEmpty(nazwaPlatnosci))
            {
                if (nazwaPlatnosci == "Przelew")
                {
                    dokument.PlatnoscPrzelewKwota = dokument.WartoscBrutto;
                }
                else if (nazwaPlatnosci == "Gotówka")
                {
                    dokument.PlatnoscGotowkaKwota = dokument.WartoscBrutto;
                }
                else
                {
                    // Type, term and id come from three separate lookups of the same row by name.
                    var typ =
                        SubDB.sl_FormaPlatnoscis.FirstOrDefault(f => f.fp_Nazwa == nazwaPlatnosci).fp_Typ;
                    int platnoscTermin =
                        SubDB.sl_FormaPlatnoscis.FirstOrDefault(f => f.fp_Nazwa == nazwaPlatnosci).fp_Termin;
                    int platnoscId =
                        SubDB.sl_FormaPlatnoscis.FirstOrDefault(f => f.fp_Nazwa == nazwaPlatnosci).fp_Id;

                    //0 - Kredyt, 1 - Karta platnicza, 3 - Raty
                    switch (typ)
                    {
                        case 0:
                            dokument.PlatnoscKredytId = platnoscId;
                            dokument.PlatnoscKredytKwota = dokument.WartoscBrutto;
                            // The credit due date counts from the moment of import, not from the
                            // order date. For example, a term of 14 gives now plus 14 days.
                            dokument.PlatnoscKredytTermin = DateTime.Now.AddDays(platnoscTermin);
                            break;
                        case 1:
                            dokument.PlatnoscKartaId = platnoscId;
                            dokument.PlatnoscKartaKwota = dokument.WartoscBrutto;
                            break;
                        case 3:
                            dokument.PlatnoscRatyId = platnoscId;
                            dokument.PlatnoscRatyKwota = dokument.WartoscBrutto;
                            break;
                    }
                }
            }

            var uwagi = Instancja.ParserUwagDoZamowienia(zamowienie, true);
            // Remarks over 500 characters are cut so the result is exactly 500 characters long.
            // The 34-character marker leaves room for the first 466 characters of the original
            // text.
            if (uwagi.Length > 500)
            {
                string dalszaCzescUwag = "...dalsza część uwag na sklepie...";
                uwagi = uwagi.Substring(0, 500 - dalszaCzescUwag.Length) + dalszaCzescUwag;
            }

            dokument.Uwagi = uwagi;
        }

        #region Dodawanie dokumentu

        SuDokument RodzajDokumentu(ZamowienieGlobal order, Kontrahent kontrahent,
            SubiektDokumentEnum typDokumentu = SubiektDokumentEnum.gtaSubiektDokumentDowolny)
        {
            SuDokument doc = null;
            // An explicitly passed type overrides the configuration.
            if (typDokumentu != SubiektDokumentEnum.gtaSubiektDokumentDowolny)
            {
                SynchronizatorECommerce2Ksiegowy.Log.Tip("Wymuszone ustawienia typu dokumentu na: " + typDokumentu);
                doc = (SuDokument)GetSub.Dokumenty.Dodaj(typDokumentu);
            }
            else if (Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego == "1")
            {
                // In mode "1", a non-empty NIP means a company, which gets FS. Otherwise the
                // customer gets PAi.
                if (!string.IsNullOrEmpty(order.Klient.NIP))
                {
                    Log.Tip("Klient jest firmą - wystawiam fakturę");
                    doc = (SuDokument)GetSub.Dokumenty.Dodaj(SubiektDokumentEnum.gtaSubiektDokumentFS);
                }
                else
                {
                    Log.Tip("Klient jest osobą fizyczną - wystawiam paragon imienny");
                    doc = (SuDokument)GetSub.Dokumenty.Dodaj(SubiektDokumentEnum.gtaSubiektDokumentPAi);
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(order.TypDokumentu))
                {
                    Log.Tip("Sklep prosi o typ dokumentu: " + order.TypDokumentu);
                }
                // Any other configured value must be a numeric type code. int.Parse throws on
                // anything else.
                var kodTypuDokumentu = int.Parse(Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego);
                // A configured code of -8 is switched to -78 when the shop marks the order as
                // "ZZ".
                if (-8 == kodTypuDokumentu && order.TypDokumentu == "ZZ") kodTypuDokumentu = -78;

                Log.Tip("Tworzenie dokumentu o typie: " + kodTypuDokumentu);
                doc = (SuDokument)GetSub.Dokumenty.Dodaj(kodTypuDokumentu);
            }
            // Recipient and contractor are set to the same contractor.
            doc.OdbiorcaId = kontrahent.Identyfikator;
            doc.KontrahentId = kontrahent.Identyfikator;
            // Prices on the document are treated as gross.
            doc.LiczonyOdCenBrutto = true;

            return doc;
        }

        #endregion

        #region Metoda pobierania istniejącego kontrahenta

        Kontrahent WybieranieKlienta(ZamowienieGlobal order)
        {
            Log.Tip("Wybieranie klienta z Subiekta");
            Kontrahent kontrahent = null;
            // The NIP is passed in two argument positions. The company name is used when present,
            // otherwise the person's full name.
            kontrahent = pobierzKontrahenta(order.Klient.NIP, order.Klient.NIP, string.IsNullOrEmpty(order.Klient.Firma) ? order.Klient.ImieNazwisko : order.Klient.Firma,
                order.Klient.Adres.Ulica,
                order.Klient.Adres.KodPocztowy, order.Klient.Adres.Miasto, order.Klient.Adres.Panstwo,
                order.Klient.Adres.Email, order.Klient.Adres.Telefon);
            if (kontrahent == null)
            {
                // A missing contractor stops the import here, before any address change.
                throw new Exception("Nie wybrano klienta z Subiekta. Obiekt kontrahenta jest pusty");
            }

            try
            {
                if (order.AdresDostawy != null)
                {
                    kontrahent.AdresDostawy = true;
                    try
                    {
                        // The street is set to a single space before being set to the real value.
                        kontrahent.AdrDostUlica = " ";
                        kontrahent.AdrDostUlica = order.AdresDostawy.Ulica;
                        // The delivery name is cut to 50 characters, which also changes the
                        // order's own address object.
                        if (order.AdresDostawy.Nazwa.Length > 50)
                        {
                            order.AdresDostawy.Nazwa = order.AdresDostawy.Nazwa.Substring(0, 50);
                        }
                        kontrahent.AdrDostNazwa = order.AdresDostawy.Nazwa;
                        kontrahent.AdrDostKodPocztowy = order.AdresDostawy.KodPocztowy;
                        kontrahent.AdrDostMiejscowosc = order.AdresDostawy.Miasto;
                    }
                    catch (Exception)
                    {
                    }
                    // Any exception from the field copies above is swallowed, so a partly filled
                    // delivery address is still saved.
                    kontrahent.Zapisz();
                }
            }
            catch (Exception e)
            {
                // Address failures are only logged. The contractor is still returned and used.
                Log.Error("Nie udało się dodać adresu dostawy z powodu błędu " + e.Message, e, true);
            }

            return kontrahent;
        }

        #endregion
        public void Dispose()
        {
            // Disposing shuts down the Subiekt instance itself.
            KillSubiekt();
        }
    }
}
