/*
 * Turns a product's image ids into local file paths inside a per-provider folder under the
 * selected profile directory. For each id, a file already on disk in the main folder or its
 * miniaturki subfolder, with any extension, is reused. Otherwise the bytes from the passed
 * dictionary are decompressed when flagged, written as a .tmp file, renamed with the extension
 * detected from the file and checked for resolution. Used entries are removed from the dictionary,
 * and a failure on one image is logged without stopping the others.
 */
using LogSys;
using EvroTec.Synchronizator2Ksiegowy.Inne;
using SynchronizatorECommerce2Ksiegowy;
using System;
using System.Collections.Generic;
using System.IO;
using ZLibNet;

namespace XLProvider
{
    public static class ZdjeciaHelper
    {
        /// <summary>
        /// Paths come in the order of towar.IDZdjec. An id with no file on disk and no entry in
        /// zdjeciaBinarne adds nothing, so the list can be shorter than the id list.
        /// </summary>
        public static List<string> PrzeniesZdjeciaDoWrzucenia(Towar towar, Dictionary<int, ListaZdjec> zdjeciaBinarne)
        {
            List<string> pliki = new List<string>();
            if (towar.IDZdjec.Count > 0)
            {               
                //Tworzymy folder jeżeli nie istnieje
                foreach (var idZdjecia in towar.IDZdjec)
                {
                    // Recomputed for each id as the profile directory + lower-cased provider name
                    // + "_zdjecia" + separator; a provider named Shop gives "shop_zdjecia".
                    string folderGlowny = Konfiguracja.Instancja.KatalogWybranegoProfilu + Program.Providerzy[Konfiguracja.Instancja.Prowajder].Nazwa().ToLower() + "_zdjecia" + Path.DirectorySeparatorChar;
                    string folderMiniaturki = folderGlowny + "miniaturki" + Path.DirectorySeparatorChar;
                    string nazwaPlikuTymczasowego = idZdjecia + ".tmp";
                    string filePath = folderGlowny + nazwaPlikuTymczasowego;

                    // Only the main folder is created; miniaturki is only searched.
                    if (!System.IO.Directory.Exists(folderGlowny))
                        System.IO.Directory.CreateDirectory(folderGlowny);

                    //Jeżeli któryś z plików istnieje nie pobieraj
                    if (!Helpers.Instancja.CzyPlikIstniejeBezRozszerzenia(folderGlowny, idZdjecia.ToString()) &&
                        !Helpers.Instancja.CzyPlikIstniejeBezRozszerzenia(folderMiniaturki, idZdjecia.ToString()))
                    {
                        try
                        {
                            if (zdjeciaBinarne.ContainsKey(idZdjecia))
                            {
                                // The decompressed bytes replace the compressed ones in the
                                // dictionary entry before writing.
                                if (zdjeciaBinarne[idZdjecia].KompresjaZLib)
                                    zdjeciaBinarne[idZdjecia].DaneBinarne = ZLibCompressor.DeCompress(zdjeciaBinarne[idZdjecia].DaneBinarne);

                                File.WriteAllBytes(filePath, zdjeciaBinarne[idZdjecia].DaneBinarne);
                                // The entry is removed once written, so a repeated id later in the
                                // list finds the file on disk instead of the bytes.
                                zdjeciaBinarne.Remove(idZdjecia);

                                string rozszerzenie = Helpers.Instancja.PobierzRozszerzeniePlikuGraficznego(filePath);
                                // When no image type is recognized, the .tmp file stays in the
                                // folder and nothing is added for this id.
                                if (!String.IsNullOrEmpty(rozszerzenie))
                                {
                                    nazwaPlikuTymczasowego = idZdjecia + "." + rozszerzenie;
                                    var filePathFull = folderGlowny + nazwaPlikuTymczasowego;
                                    File.Move(filePath, filePathFull);

                                    pliki.Add(filePathFull);

                                    // The directory is passed by removing the file-name text from
                                    // the full path, together with the file name itself.
                                    Helpers.Instancja.SprawdzIpoprawRozdzielczoscZdjecia(filePathFull.Replace(nazwaPlikuTymczasowego, ""), nazwaPlikuTymczasowego);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error is logged and the loop goes on with the next id.
                            Log.Error("Wystąpił błąd przy pobieraniu zdjęcia.", ex, true);
                        }
                    }
                    else
                    {
                        // Reuses the existing file, looking in the main folder before miniaturki.
                        var path = Helpers.Instancja.PierwszyPlik(folderGlowny, idZdjecia.ToString());

                        if (String.IsNullOrEmpty(path))
                            path = Helpers.Instancja.PierwszyPlik(folderMiniaturki, idZdjecia.ToString());

                        if (!String.IsNullOrEmpty(path))
                            pliki.Add(path);
                    }
                }
            }

            return pliki;
        }
    }
    
}
