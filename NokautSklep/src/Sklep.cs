/*
 * Builds a product XML feed for the Nokaut shop from the accounting system's product list and can
 * push it, along with product photos, to an FTP server. All settings are read from the static
 * Konfiguracja. The large and small package paths lead to one file name and one export routine, so
 * both produce the same full feed. While exporting, the routine looks up photos already on the
 * server through its own listing method, so photos that are already there are not uploaded again.
 * Most other interface members return fixed flags, empty strings or empty collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Interfejsy = SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace NokautSklep
{
    public class Sklep : ISklep
    {
        public bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        public Size? MaksymalnyRozmiarZdjecia()
        {
            return null;
        }

        public string AdresWywolaniaMalejPaczki()
        {
            // The small and large package addresses both return the shop address, so both package
            // kinds are sent to the same place.
            return Konfiguracja.PelnyAdresSklepuHttp;
        }

        public string AdresWywolaniaDuzejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp;
        }

        public string AdresWywolaniaPobieraniaZamowien()
        {
            throw new NotImplementedException();
        }

        public string AdresSprawdzanieLicencjiSklepu()
        {
            // The fallback order is FTP server, then the XML folder, then the profile folder plus
            // the feed file name. For example, with both of the first two empty and a profile
            // folder of "C:\P\", the result is "C:\P\nokaut.xml". The XML folder is returned
            // without a file name.
            if(!string.IsNullOrEmpty(Konfiguracja.SerwerFTP))
                return Konfiguracja.SerwerFTP;
            if (!string.IsNullOrEmpty(Konfiguracja.KatalogDlaXML))
                return Konfiguracja.KatalogDlaXML;
            return Konfiguracja.KatalogWybranegoProfilu + "nokaut.xml";
        }

        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return Konfiguracja.SerwerFTP +
                (!string.IsNullOrEmpty(Konfiguracja.KatalogNaSklepie)
                    ? Konfiguracja.KatalogNaSklepie + '/'
                    : Konfiguracja.KatalogNaSklepie) + "nokaut.xml";
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            // This is built the same way as the small package address, so both uploads overwrite
            // the same remote file.
            return Konfiguracja.SerwerFTP +
                (!string.IsNullOrEmpty(Konfiguracja.KatalogNaSklepie)
                    ? Konfiguracja.KatalogNaSklepie + '/'
                    : Konfiguracja.KatalogNaSklepie) + "nokaut.xml";
        }

        public string AdresFTPWrzuceniaPlikow()
        {
            return Konfiguracja.SerwerFTP + "/zdjecia/";
        }

        public string AdresFTPWrzuceniaCSV()
        {
            return Konfiguracja.SerwerFTP;
        }

        public string AdresFTPPobieraniaZamowien()
        {
            throw new NotImplementedException();
        }

        public string AdresPotwierdzeniaZamowienia(string id)
        {
            return "";
        }

        public string AdresSynchronizacji()
        {
            return "";
        }

        public string NazwaSklepu()
        {
            return "Nokaut";
        }

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            return "";
        }

        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://nokaut.pl/";
        }

        public string ITranslacjaDuzaPaczka()
        {
            // The folder value is joined straight to "nokaut.xml", so it has to end with its own
            // path separator. When the file is missing, an empty one is created, so the returned
            // path always exists once this method is done.
            string nazwa = (string.IsNullOrEmpty(Konfiguracja.KatalogDlaXML)? Konfiguracja.KatalogWybranegoProfilu : Konfiguracja.KatalogDlaXML)+ "nokaut.xml";
            if (!File.Exists(nazwa))
            {
                Helpers.StwórzPustyPlik(nazwa);
            }
            return nazwa;
        }

        public string ITranslacjaMalaPaczka()
        {
            // The small package uses the same feed file as the large one.
            return ITranslacjaDuzaPaczka();
        }

        public string Wersja()
        {
            return _wersja;
        }

        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        /// <summary>
        /// This holds whatever the setter overload stored and stays empty until it is called.
        /// </summary>
        private string _wersja = string.Empty;

        public string AdresSynchronizacjiProvidera(string provider)
        {
            return "";
        }

        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            // Products are loaded before the old file is deleted, so a failure while loading
            // leaves the previous feed in place.
            var towary = Helpers.ListaTowarowXML();
            if (File.Exists(nazwaPliku))
            {
                File.Delete(nazwaPliku);
            }
            var listaZdjec = new List<string>();
            bool wysylacZdjecia = false;
            // Photos are handled only when the remote photo folder exists. The names of photos
            // already on the server are then fetched so they can be skipped during upload.
            if (FTP.FtpDirectoryExists(Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow()))
            {
                listaZdjec = Program.ProviderSklepowy.PobierzListeZdjec();
                wysylacZdjecia = true;
            }
            if (Konfiguracja.Debug)
            {
                Log.Tip("EksportowanieZdjecZSystemuKsiegowegoNaSklep:" + Konfiguracja.EksportowanieZdjecZSystemuKsiegowegoNaSklep);
                Log.Tip("SciezkaNaDyskuDoKataloguZeZdjeciami:" + Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami);
                Log.Tip("SciezkaNaDyskuDoKataloguZPlikami:" + Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami);
                Log.Tip("wysylacZdjecia:" + wysylacZdjecia);
            }
            var file = new StreamWriter(nazwaPliku);
            // The header, one entry per product and the closing part must be written in this order
            // for the output to be one well-formed XML document.
            file.WriteLine(NokautXML.XML);
            foreach (var towar in towary)
            {
                string zdjecie = "";
                if (wysylacZdjecia)
                {
                    if (Konfiguracja.Debug)
                    {
                        Log.Tip("Przygotowywanie do wysłania zdjęć dla produktu " + towar.Symbol);
                    }

                    //wysylanie zdjec jezeli istnieja na dysku
                    if (towar.HttpZdjęcia.Count > 0)
                    {
                        //jezeli sa obecne zdjecia ktore sa juz w sieci to uzywamy ich
                        var first = towar.HttpZdjęcia.First();
                        // Only the value of the first web photo is used, and no upload happens in
                        // this case.
                        zdjecie = first.Value;
                    }
                    else if(towar.Zdjęcia.Count>0)
                    {
                        //nie ma zdjęć w sieci to wymagane jest ich wysłanie z lokalnego dysku
                        if (Konfiguracja.Debug)
                        {
                            Log.Tip($"Liczba zdjęć do wysłania dla {towar.Symbol}:"+towar.Zdjęcia.Count);
                        }

                        // Only the first local photo is used. It is found by comparing file names
                        // case-insensitively, so "C:\F\IMG.JPG" in the file list matches a photo
                        // named "img.jpg".
                        var nazwaZdjecia = towar.Zdjęcia.First();
                        var plik = Helpers.ListaPlikow.FirstOrDefault(a => new FileInfo(a.ToLower()).Name == nazwaZdjecia.ToLower());

                        // The already-uploaded check uses List.Contains, which compares names
                        // exactly, including case.
                        if (plik != null && !listaZdjec.Contains(nazwaZdjecia))
                        {
                            if (Konfiguracja.Debug)
                            {
                                Log.Tip($"Wysyłanie zdjęcia {nazwaZdjecia} dla {towar.Symbol}");
                            }
                            FTP.UploadFTP(plik, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + nazwaZdjecia, false);
                        }
                        // A link is built whenever the local file exists, even if the upload was
                        // skipped because the photo was already on the server.
                        if (plik != null)
                        {
                            if (Konfiguracja.CzyMaByćInnyLinkZamiastFTP)
                            {
                                zdjecie = Konfiguracja.InnyLinkZamiastFTP + nazwaZdjecia;

                            }
                            else
                            {
                                zdjecie = Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow().Replace("ftp://","http://") + nazwaZdjecia;

                            }

                            if (Konfiguracja.Debug)
                            {
                                Log.Tip($"Link do zdjęcia dla  {towar.Symbol}:{zdjecie}");
                            }

                        }

                    }
                }//wysylanie zdjec
            var stan = Konfiguracja.DomyslnaDostepnoscTowaru;
            // Only a stock of exactly zero switches to the zero-stock availability value; any
            // other stock, including a negative one, keeps the default.
            if (towar.StanDostepnyTowaru == 0)
            {
                stan = Konfiguracja.DostepnoscDlaZerowegoStanu;
            }
            var url = Konfiguracja.WzorLinkuTowaru.Replace("{nazwa}", towar.NazwaTowaru)
                .Replace("{symbol}", towar.Symbol).Replace("{id}", towar.ID.ToString());

            var cechy = "";
            foreach (KeyValuePair<string, string> c in towar.PolaWlasne)
            {
                // Each custom field becomes one feature entry. Its key is XML-escaped with
                // SecurityElement.Escape, and the entries are separated by newlines.
                cechy = cechy+String.Format(NokautXML.Cecha, System.Security.SecurityElement.Escape(c.Key), c.Value) + Environment.NewLine;
            }

            // The arguments fill the numbered placeholders of NokautXML.Produkt by position, so
            // their order has to match the template, and the sixth slot is always empty. The price
            // has its commas turned into dots, so a decimal-comma culture writes 12,5 as "12.5".
            file.WriteLine(String.Format(NokautXML.Produkt, towar.ID, towar.NazwaTowaru, towar.Opis, url,
                   zdjecie, "", towar.CenaBrutto.ToString().Replace(",", "."), towar.NazwaGrupy, towar.ProducentNazwa, towar.PodstawowyKodKreskowy, cechy, towar.StanDostepnyTowaru, stan)
                 +Environment.NewLine);
            }
            file.WriteLine(NokautXML.XMLend);
            file.Close();
            // When no FTP server is set, the feed stays as a local file only. Old files are
            // cleared before the send, and the third argument is true only when a shop address is
            // configured.
            if (!String.IsNullOrEmpty(Konfiguracja.SerwerFTP))
            {
                Helpers.SkasujStarePliki();
                Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, false,
                    !String.IsNullOrEmpty(Konfiguracja.AdresSklepu), true);
            }
        }

        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku)
        {
            // A small package runs the full export, the same as a large one.
            this.ZaimportujDużąPaczkęNaSklepie(nazwaPliku);
        }

        public void PobierzZamowienia()
        {
            throw new NotImplementedException();
        }

        public bool ImportZdjecPoStronieSklepu()
        {
            return true;
        }

        public Dictionary<string, string> RodzajePlatnosci()
        {
            var slownik = new Dictionary<string, string>();
            // No payment types are defined, so callers receive an empty dictionary.
            return slownik;
        }

        public List<Control> PobierzListeUstawien()
        {
            // A single configuration tab is offered as this shop's settings page.
            return new List<Control>()
            {
                new TabKonfiguracja1()
            };
        }

        public List<string> PobierzListeZdjec()
        {
            // These names are what the export compares against to skip photos that are already
            // uploaded.
            return FTP.PobierzListeZdjecSklepu();
        }

        public bool WymagaDużejPaczki()
        {
            return true;
        }
        public bool ObsługujePobieranieZamówień()
        {
            return false;
        }

        public bool AdresSklepuBezFormatowania()
        {
            return false;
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
            return false;
        }

        public List<string> PobierzDostawy()
        {
            return new List<string>();
        }

        public void UsunProducentow()
        {
            // Removing producers, categories, products and photos only shows this message and
            // changes nothing.
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunKategorie()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunTowary()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunZdjecia()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");

        }

        public bool ObsługujePobieraniePlatnosci()
        {
            return false;
        }

        public List<string> PobierzPlatnosci()
        {
            throw new NotImplementedException();
        }

        public bool ObsługujePobieranieKategorii()
        {
            return false;
        }

        public List<string> PobierzListeKateogrii()
        {
            return new List<string>();
        }

        public bool WymagaCechDlaMalejpaczki()
        {
            return false;
        }

        public List<Towar> PobierzTowary()
        {
            return new List<Towar>();
        }

        public List<Interfejsy.ISklepDodatki> ListaDodatkow()
        {
            return new List<Interfejsy.ISklepDodatki>();
        }

        public void DodajDodatek(Interfejsy.ISklepDodatki dodatek)
        {
            
        }
    }
}
