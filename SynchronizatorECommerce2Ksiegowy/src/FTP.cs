/*
 * Static helpers for moving files between local disk and an FTP server, each building its own
 * FtpWebRequest with the login and password from Konfiguracja. Uploads can first pack xml or csv
 * files into a zip and remove the remote file before sending. The existence checks feed the other
 * methods: uploads and downloads call FtpFileExists, and FtpDirectoryExists can create a missing
 * directory as a side effect. Because GetFilesInDirectory calls FtpDirectoryExists, listing a
 * missing directory may create it. PobierzListeZdjecSklepu lists the shop's upload directory and
 * saves that listing to a text file.
 */
using Ionic.Zip;
using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Collections.Generic;
namespace SynchronizatorECommerce2Ksiegowy
{
    public static class FTP
    {
        /// <summary>
        /// Adres serwera FTP musi zaczynać się od ftp:// i mieć nazwę serwera.
        /// </summary>
        public static bool CzyPoprawnyAdresFTP(string adres)
        {
            Uri uri;
            return !string.IsNullOrEmpty(adres) && adres.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)
                && Uri.TryCreate(adres, UriKind.Absolute, out uri) && uri.Host != "";
        }
        public static void ZipFile(string localFilePath)
        {
            Log.Tip("Pakowanie pliku " + localFilePath);

            // The archive is written next to the source: "C:\dane\a.xml" gives
            // "C:\dane\a.xml.zip", and the entry sits at the archive root because the directory
            // path inside the archive is "".
            using (ZipFile zipFile = new ZipFile())
            {
                zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                zipFile.AddFile(localFilePath, "");
                zipFile.Save(localFilePath + ".zip");
            }

            Log.Tip("Plik spakowano");

        }
        public static void CreateDirectoryOnFTP(string remotedirectory)
        {
            // Every failure is logged and not rethrown, including a reply other than 257
            // (PathnameCreated), so callers cannot tell whether creation worked.
            // FtpDirectoryExists checks the directory again afterwards for that reason.
            try
            {

                var request = (FtpWebRequest)WebRequest.Create(remotedirectory);
                request.Method = WebRequestMethods.Ftp.MakeDirectory;

                request.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);

                using (var response = (FtpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode == FtpStatusCode.PathnameCreated)
                        Log.Tip("Pomyślnie utworzono katalog " + remotedirectory);
                    else
                        throw new Exception("Nie udało się utworzyć katalogu na serwerze. Status: " + response.StatusCode);
                }

            }
            catch (Exception ex)
            {

                Log.Error("Podczas tworzenia katalogu na serwerze FTP wystąpił błąd: " + ex.Message, ex);

            }

        }
        /// <summary>
		/// Method to get the files in a particular directory of FTP server
		/// </summary>
		/// <param name="directoryOnServer">The FTP URL in string</param>
		/// <returns>List containing the file/folder names in the FTP URL</returns>      
        public static List<string> GetFilesInDirectory(string directoryOnServer)
        {
            // The capacity is only preallocated; the list stays empty when the directory check
            // fails.
            List<string> result = new List<string>(50000);
            // FtpDirectoryExists may create a missing directory here, so a new directory yields an
            // empty list rather than an error.
            if (FtpDirectoryExists(directoryOnServer))
            {
                if (string.IsNullOrEmpty(directoryOnServer))
                {
                    throw new Exception("Ścieżka do pobierania plików w serwera FTP jest pusta!");
                }
                if (FtpDirectoryExists(directoryOnServer))
                {
                    Log.Tip("Pobieranie listy plików z ftp -" + directoryOnServer);
                    FtpWebRequest reqFTP;
                    reqFTP = (FtpWebRequest)WebRequest.Create(directoryOnServer);
                    // LIST with details returns one text line per entry, which is why ASCII mode
                    // is set on the next line. With KeepAlive off, the control connection closes
                    // after this request.
                    reqFTP.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                    reqFTP.UseBinary = false;
                    reqFTP.KeepAlive = false;
                    reqFTP.Timeout = 100000;

                    reqFTP.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);
                    FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                    StreamReader reader = new StreamReader(response.GetResponseStream());

                    string fileReadLine = reader.ReadLine();

                    while (fileReadLine != null)
                    {
                        // Skips entries whose line ends with a dot, such as the "." and ".."
                        // entries in Unix-style listings.
                        if (!fileReadLine.EndsWith("."))
                        {
                            // Keeps the text after the eighth field of each LIST line as the name.
                            // For "-rw-r--r-- 1 u g 120 Jan 1 10:00 a b.jpg" that is "a b.jpg".
                            var pola = fileReadLine.Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                            // Lines with fewer than nine fields still yield their last field as
                            // the name.
                            result.Add(pola[pola.Length - 1]);
                        }

                        fileReadLine = reader.ReadLine();

                    }

                    try
                    {
                        response.Close();
                    }
                    catch { }
                }
            }
            return result;
        }
        public static bool FtpFileExists(string file)
        {
            // MDTM (GetDateTimestamp) serves as a cheap existence probe: any successful reply
            // counts as the file being present.
            FtpWebRequest Request = (FtpWebRequest)System.Net.WebRequest.Create(file);
            Request.Method = WebRequestMethods.Ftp.GetDateTimestamp;
            Request.KeepAlive = false;
            Request.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);

            Request.UseBinary = true;
            FtpWebResponse response;
            try
            {
                response = (FtpWebResponse)Request.GetResponse();
                return true;
            }
            catch (WebException ex)
            {
                // Without an FTP response (timeout, unknown host) the file counts as present.
                response = ex.Response as FtpWebResponse;

                // Only reply 550 means absent. Any other FTP error with a response, such as 530,
                // falls through and returns true.
                if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    return false;

            }
            return true;
        }
        public static bool FtpDirectoryExists(string directoryPath)
        {
            return FtpDirectoryExists(directoryPath, false);
        }
        /// <summary>
        /// Checks with NLST. If the server answers 550 and dontCreate is false, it tries to create
        /// the directory and then checks once more with dontCreate set, so it recurses at most one
        /// level. Any other error, an error without a response, or a path that is not an ftp://
        /// address (no server set) gives false.
        /// </summary>
        public static bool FtpDirectoryExists(string directoryPath, bool dontCreate)
        {
            if (!CzyPoprawnyAdresFTP(directoryPath)) return false;
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(directoryPath);
                request.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);


                request.Method = WebRequestMethods.Ftp.ListDirectory;
                // NLST succeeding is enough to count the directory as existing; the listing itself
                // is not read.
                using (var resp = (FtpWebResponse)request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    // A FtpWebRequest only produces FtpWebResponse objects, so this cast holds
                    // whenever a response exists.
                    FtpWebResponse response = (FtpWebResponse)ex.Response;
                    if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    {
                        if (!dontCreate)
                            CreateDirectoryOnFTP(directoryPath);
                        else
                            return false;
                        // Trace for a missing directory: NLST gives 550, CreateDirectoryOnFTP
                        // runs, and this call repeats NLST with dontCreate true. A second 550 then
                        // returns false instead of recursing again.
                        return FtpDirectoryExists(directoryPath, true);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Upload file to ftp server
        /// </summary>
        /// <param name="localFilePath"></param>
        /// <param name="filenameOnServer"></param>
        public static void UploadFTP(string localFilePath, string filenameOnServer)
        {
            // This overload always deletes the local file after a successful upload.
            UploadFTP(localFilePath, filenameOnServer, true);
        }
        /// <summary>
        /// Upload file to ftp server
        /// </summary>
        /// <param name="localFilePath"></param>
        /// <param name="filenameOnServer"></param>
        /// <param name="skasujPlik"></param>
        /// <param name="bezPakowania">Send the file as it is even when packing is set (e.g. a comparison-site feed).</param>
        public static void UploadFTP(string localFilePath, string filenameOnServer, bool skasujPlik, bool bezPakowania = false)
        {
            if ((localFilePath.EndsWith("xml") | localFilePath.EndsWith("csv")) && Konfiguracja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu && !bezPakowania)
            {
                ZipFile(localFilePath);

                //Usuwa plik xml
                File.Delete(localFilePath);

                localFilePath += ".zip";
                filenameOnServer += ".zip";
            }

            // The remote file is removed before uploading. Errors from DeleteFile are swallowed,
            // so the upload is still attempted when the removal fails.
            if (FtpFileExists(filenameOnServer))
            {
                try
                {
                    DeleteFile(filenameOnServer);
                }
                catch { }
            }
            FtpWebRequest reqFTP;
            // Get the object used to communicate with the server.
            reqFTP = (FtpWebRequest)WebRequest.Create(filenameOnServer);
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            reqFTP.UseBinary = true;
            reqFTP.KeepAlive = true;
            // A null Proxy makes the request connect directly instead of through the system
            // default proxy. The timeout is in milliseconds, 600000 being ten minutes.
            reqFTP.Proxy = null;
            reqFTP.Timeout = 600000;
            reqFTP.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);

            // The whole file is loaded into memory so that ContentLength can be set before the
            // request stream is opened.
            byte[] b = File.ReadAllBytes(localFilePath);
            reqFTP.ContentLength = b.Length;
            Stream stream = reqFTP.GetRequestStream();
            stream.Write(b, 0, b.Length);
            stream.Close();

            // The upload result comes from this call. A failed transfer surfaces as an exception
            // here, before the local file is deleted.
            FtpWebResponse resp = (FtpWebResponse)reqFTP.GetResponse();
            try
            {
                resp.Close();

                if (Konfiguracja.Debug) Log.Tip("Poprawnie wysłano plik " + localFilePath);
            }
            catch { }
            // When the file was packed, this deletes the zip, because localFilePath now points to
            // it.
            if (skasujPlik)
            {
                File.Delete(localFilePath);
            }
            
        }
        /// <summary>
        /// Pobierz plik z ftp
        /// </summary>
        /// <param name="localFilePath"></param>
        /// <param name="filenameOnServer"></param>
        public static void TakeFTP(string localFilePath, string filenameOnServer)
        {

            // The stale local copy must go first, because FileMode.CreateNew below throws if the
            // file already exists.
            if (File.Exists(localFilePath))
            {
                File.Delete(localFilePath);
            }

            // FtpFileExists also returns true when the server cannot be reached, so in that case
            // the failure appears at GetResponse instead of in this message.
            if (!(FtpFileExists(filenameOnServer)))
            {
                throw new Exception(string.Format("Na serwerze FTP nie znaleziono pliku {0}. Skontaktuj się z dostawcą sklepu, który jest odpowiedzialny za dany serwer FTP.", filenameOnServer));
            }

            Log.Tip("Pobieranie pliku z -" + filenameOnServer);
            Log.Tip("Do katalogu: " + localFilePath, true);

            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(filenameOnServer);
            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
            reqFTP.KeepAlive = false;
            reqFTP.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);
            reqFTP.UseBinary = true;

            FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
            FileStream writeStream = new FileStream(localFilePath, FileMode.CreateNew);
            Stream responseStream = response.GetResponseStream();
            int bufferSize = 2048;
            int readCount;
            byte[] buffer = new byte[bufferSize];

            // Copies the download in 2048-byte chunks until Read returns 0, which marks the end of
            // the stream.
            readCount = responseStream.Read(buffer, 0, bufferSize);
            while (readCount > 0)
            {
                writeStream.Write(buffer, 0, readCount);
                readCount = responseStream.Read(buffer, 0, bufferSize);
            }

            writeStream.Close();
            response.Close();

        }
        /// <summary>
        /// Delete file from ftp server
        /// </summary>
        /// <param name="filenameOnServer"></param>
        public static void DeleteFile(string filenameOnServer)
        {
            FtpWebRequest Request = (FtpWebRequest)System.Net.WebRequest.Create(filenameOnServer);
            Request.Credentials = new NetworkCredential(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP);
            Request.Method = WebRequestMethods.Ftp.DeleteFile;
            Request.KeepAlive = false;
            try
            {
                FtpWebResponse response = (FtpWebResponse)Request.GetResponse();
                response.Close();
            }
            catch (WebException ex)
            {
                // WebException is wrapped with the file name. UploadFTP calls this inside an empty
                // catch, so the wrapped error is lost there.
                throw new Exception("Nie udało się usunąć pliku " + filenameOnServer + " z serwera FTP: " + ex.Message, ex);
            }


        }
        /// <summary>
        /// Pobiera nazwy plików ze zdjęciami, które znajdują się na serwerze sklepu. 
        /// </summary>
        /// <returns></returns>
        public static List<string> PobierzListeZdjecSklepu()
        {
            // The shop provider's upload address is both validated here and used for the listing
            // below.
            if (string.IsNullOrEmpty(Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow())) throw new Exception("Ścieżka pobierania zdjęć z serwera FTP jest pusta!");

            Log.Tip("Pobieranie listy zdjęć ze sklepu");
            List<string> allfiles = GetFilesInDirectory(Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow());
            // Writes the listing into the profile's folder, replacing the file on every call.
            File.WriteAllLines(Konfiguracja.KatalogWybranegoProfilu + "zawartoscFTPpliki.txt", allfiles.ToArray());
            return allfiles;
        }
    }
}
