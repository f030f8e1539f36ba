/*
 * Shop provider that plugs into the synchronizer's shop base class. It builds FTP targets from the
 * static Konfiguracja values (server, shop directory) and a local XML path from the profile
 * settings. The large and small package calls both go through one import method, which writes one
 * XML file per product, uploads each, and then writes and uploads a combined file. The FTP values
 * it reads are filled in when TabKonfiguracja1, the settings tab it returns, runs its test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RalneLia
{
    public class Sklep : SynchronizatorECommerce2Ksiegowy.Interfejsy.SklepVirtual
    {
        public override string AdresWywolaniaPobieraniaZamowien()
        {
            return "";
        }

        public override string AdresFTPWrzuceniaMalejPaczki()
        {
            return SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie) ? SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie + "/" : SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie) + "cynevex.xml";
        }

        public override string AdresFTPWrzuceniaDuzejPaczki()
        {
            return SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + (!string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie) ? SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie + "/" : SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie) + "cynevex.xml";
        }

        public override string AdresFTPWrzuceniaPlikow()
        {
            return SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + "zdjecia/";
        }

        public override string NazwaSklepu()
        {
            return "Cynevex";
        }

        /// <summary>
        /// Sciezka do pliku tworzonego później do zaimportowania na sklep. (Sciezka)
        /// </summary>
        /// <returns>Sciezka</returns>
        public override string ITranslacjaDuzaPaczka()
        {
            // No separator is inserted, so the chosen directory must already end with one; the
            // browse button on the settings tab appends it. For example, "C:\x\" gives
            // "C:\x\towary.xml".
            string sciezka = (String.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogDlaXML) ? SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogWybranegoProfilu : SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogDlaXML) + "towary.xml";
            // A missing file is created empty so callers always receive a path that exists.
            if (!File.Exists(sciezka))
            {
                SynchronizatorECommerce2Ksiegowy.Helpers.StwórzPustyPlik(sciezka);
            }

            return sciezka;
        }

        /// <summary>
        /// Sciezka do pliku tworzonego później do zaimportowania na sklep. (Sciezka)
        /// </summary>
        /// <returns>Sciezka</returns>
        public override string ITranslacjaMalaPaczka()
        {
            return ITranslacjaDuzaPaczka();
        }

        public override void ZaimportujDużąPaczkęNaSklepie(string nazwaPlikuxml, List<SynchronizatorECommerce2Ksiegowy.Towar> towary)
        {
            SynchronizatorECommerce2Ksiegowy.Helpers.SkasujStarePliki();
            List<String> lista_zdjec = null;
            bool folder_jest = false;
            // The photo list is read only when the photo folder exists on FTP. Otherwise
            // lista_zdjec stays null and folder_jest stays false, and both go to ToCynevex.
            if (SynchronizatorECommerce2Ksiegowy.FTP.FtpDirectoryExists(SynchronizatorECommerce2Ksiegowy.Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow()))
            {
                lista_zdjec = SynchronizatorECommerce2Ksiegowy.Program.ProviderSklepowy.PobierzListeZdjec();
                folder_jest = true;
            }

            SynchronizatorECommerce2Ksiegowy.Log.StatusReset();
            // The progress maximum equals the product count, and the loop steps once per product.
            SynchronizatorECommerce2Ksiegowy.Log.StatusMax(towary.Count);
            int i = 0;
            foreach (var t in towary)
            {
                string plik_do_wyslania_lokalny = SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogWybranegoProfilu + (SynchronizatorECommerce2Ksiegowy.Helpers.OczyscNazwePliku(t.Symbol + ".xml", true));
                // The per-product file goes to the server root, not to KatalogNaSklepie, under the
                // same cleaned name as the local file.
                string plik_do_wyslania_na_ftp = SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + (SynchronizatorECommerce2Ksiegowy.Helpers.OczyscNazwePliku(t.Symbol + ".xml", true));
                List<SynchronizatorECommerce2Ksiegowy.Towar> jedenTowar = new List<SynchronizatorECommerce2Ksiegowy.Towar>(1);
                jedenTowar.Add(t);
                // Wrapping the product in a one-element list makes ToCynevex write a file for that
                // product alone.
                SynchronizatorECommerce2Ksiegowy.XMLextensions.ToCynevex(jedenTowar, plik_do_wyslania_lokalny, folder_jest, false, lista_zdjec);
                // Upload is skipped when no server is set or when ToCynevex produced no file.
                if (!String.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP) && File.Exists(plik_do_wyslania_lokalny))
                {
                    SynchronizatorECommerce2Ksiegowy.FTP.UploadFTP(plik_do_wyslania_lokalny, plik_do_wyslania_na_ftp, true);
                }

                SynchronizatorECommerce2Ksiegowy.Log.StatusPerformStep(++i);
            }

            // After the loop, all products are written to one combined file with different flags
            // and no photo list.
            SynchronizatorECommerce2Ksiegowy.XMLextensions.ToCynevex(towary, SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogWybranegoProfilu + "cennikagito.xml", false, true, null);
            if (!String.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP))
            {
                SynchronizatorECommerce2Ksiegowy.FTP.UploadFTP(SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogWybranegoProfilu + "cennikagito.xml", SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + "cennikagito.xml", false);
            }
        }

        public override void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku, List<SynchronizatorECommerce2Ksiegowy.Towar> towary)
        {
            // The small package takes the same path as the large one.
            ZaimportujDużąPaczkęNaSklepie(nazwaPliku, towary);
        }

        public override List<string> PobierzListeZdjec()
        {
            return SynchronizatorECommerce2Ksiegowy.FTP.PobierzListeZdjecSklepu();
        }

        public override bool WymagaDużejPaczki()
        {
            return true;
        }

        public override List<System.Windows.Forms.Control> PobierzListeUstawien()
        {
            List<System.Windows.Forms.Control> lista = new List<System.Windows.Forms.Control>();
            lista.Add(new TabKonfiguracja1());
            return lista;
        }
    }
}
