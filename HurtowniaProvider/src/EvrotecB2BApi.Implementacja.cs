/*
 * Fetches data from B2B platform APIs over HTTP and turns the replies into typed objects. Slowniki
 * builds, on first read, a table that maps each platform name to numbered endpoint addresses.
 * UniwersalneWywolanieAPI posts to one address and, in debug mode, saves the reply in the profile
 * folder. It then tries to read the reply as a Status object and only afterwards as T. A reply
 * that maps onto Status always ends in an InvalidOperationException, so only content that fails
 * that mapping reaches Deserialize, which tries JSON and then XML using the XmlSerializer
 * attributes of the model classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using SynchronizatorECommerce2Ksiegowy;

namespace HurtowniaProvider
{
    /// <summary>
    /// Słwoniki adresow platform do pobierania danych
    /// Słownik po str 1 to platforma
    /// Słownik po int to kolejne adresy danych platformy
    /// </summary>
    public static class Slowniki
    {
        /// <summary>
        /// Null until the getter first runs; after that every read returns the same instance, so
        /// any entry a caller changes stays changed for the rest of the process.
        /// </summary>
        private static Dictionary<string, Dictionary<int, string>> _slownikiAdresowPlatform;
        public static Dictionary<string, Dictionary<int, string>> SlownikAdresowiPlatform
        {
            get
            {
                if (_slownikiAdresowPlatform == null)
                {
                    _slownikiAdresowPlatform = new Dictionary<string, Dictionary<int, string>>();

                    // Each platform gets keys 0 to 3, and a key selects the same data= query value
                    // on every platform (0 gives 6, 1 gives 1, 2 gives 13, 3 gives 11), except key
                    // 3 of ZENSATOR, which is an empty string.
                    var prinora = new Dictionary<int, string>();
                    prinora.Add(0, "http://b2b.sklep-a.example/Api/synchronizacja.pobierz.ashx?data=6");
                    prinora.Add(1, "http://b2b.sklep-a.example/Api/synchronizacja.pobierz.ashx?data=1");                    
                    prinora.Add(2, "http://b2b.sklep-a.example/Api/synchronizacja.pobierz.ashx?data=13");
                    prinora.Add(3, "http://b2b.sklep-a.example/Api/synchronizacja.pobierz.ashx?data=11");

                    _slownikiAdresowPlatform.Add("PRINORA", prinora);

                    var quarerel = new Dictionary<int, string>();
                    quarerel.Add(0, "http://sklep-b.example/Api/synchronizacja.pobierz.ashx?data=6");
                    quarerel.Add(1, "http://sklep-b.example/Api/synchronizacja.pobierz.ashx?data=1");
                    quarerel.Add(2, "http://sklep-b.example/Api/synchronizacja.pobierz.ashx?data=13");
                    quarerel.Add(3, "http://sklep-b.example/Api/synchronizacja.pobierz.ashx?data=11");

                    _slownikiAdresowPlatform.Add("QUAREREL", quarerel);

                    var zensator = new Dictionary<int, string>();
                    zensator.Add(0, "http://b2b.sklep-c.example/Api/synchronizacja.pobierz.ashx?data=6");
                    zensator.Add(1, "http://b2b.sklep-c.example/Api/synchronizacja.pobierz.ashx?data=1");
                    zensator.Add(2, "http://b2b.sklep-c.example/Api/synchronizacja.pobierz.ashx?data=13");
                    zensator.Add(3, "");

                    _slownikiAdresowPlatform.Add("ZENSATOR", zensator);


                    var weltania = new Dictionary<int, string>();
                    weltania.Add(0, "http://sklep-d.example/Api/synchronizacja.pobierz.ashx?data=6");
                    weltania.Add(1, "http://sklep-d.example/Api/synchronizacja.pobierz.ashx?data=1");
                    weltania.Add(2, "http://sklep-d.example/Api/synchronizacja.pobierz.ashx?data=13");
                    weltania.Add(3, "http://sklep-d.example/Api/synchronizacja.pobierz.ashx?data=11");

                    // The outer key is PH SATURN, not the local variable's name; lookups must use
                    // this exact string, since a default Dictionary<string,...> compares keys
                    // case-sensitively.
                    _slownikiAdresowPlatform.Add("PH SATURN", weltania);


                    var torlator = new Dictionary<int, string>();
                    torlator.Add(0, "http://platforma2.sklep-e.example/Api/synchronizacja.pobierz.ashx?data=6");
                    torlator.Add(1, "http://platforma2.sklep-e.example/Api/synchronizacja.pobierz.ashx?data=1");
                    torlator.Add(2, "http://platforma2.sklep-e.example/Api/synchronizacja.pobierz.ashx?data=13");
                    torlator.Add(3, "http://platforma2.sklep-e.example/Api/synchronizacja.pobierz.ashx?data=11");

                    _slownikiAdresowPlatform.Add("TORLATOR", torlator);

                    var solvelix = new Dictionary<int, string>();
                    solvelix.Add(0, "http://sklep-f.example/Api/synchronizacja.pobierz.ashx?data=6");
                    solvelix.Add(1, "http://sklep-f.example/Api/synchronizacja.pobierz.ashx?data=1");
                    solvelix.Add(2, "http://sklep-f.example/Api/synchronizacja.pobierz.ashx?data=13");
                    solvelix.Add(3, "http://sklep-f.example/Api/synchronizacja.pobierz.ashx?data=11");

                    _slownikiAdresowPlatform.Add("SOLVELIX", solvelix);


                    var norvalix = new Dictionary<int, string>();
                    norvalix.Add(0, "http://hurt.sklep-g.example/Api/synchronizacja.pobierz.ashx?data=6");
                    norvalix.Add(1, "http://hurt.sklep-g.example/Api/synchronizacja.pobierz.ashx?data=1");
                    norvalix.Add(2, "http://hurt.sklep-g.example/Api/synchronizacja.pobierz.ashx?data=13");
                    norvalix.Add(3, "http://hurt.sklep-g.example/Api/synchronizacja.pobierz.ashx?data=11");
                    
                    _slownikiAdresowPlatform.Add("NORVALIX", norvalix);
                }

                return _slownikiAdresowPlatform;
            }
        }
    }

    /// <summary>
    /// Klasa do statusu JSON API
    /// </summary>
    public class Status
    {
        /// <summary>
        /// The shape of a platform status reply; UniwersalneWywolanieAPI treats any reply that maps
        /// onto this type as not being the requested data.
        /// </summary>
        private StatusApi _result;

        public StatusApi Result
        {
            get { return _result; }
            set { _result = value; }
        }

        private string _message;

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private object _data;

        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public static class EvrotecB2BApi
    {
        /// <summary>
        /// Read from Konfiguracja.Instancja on every access rather than cached, so a configuration
        /// change is seen on the next call.
        /// </summary>
        public static string Sesja
        {
            get
            {
                return Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego;
            }
        }        

        /// <summary>
        /// Posts to adresMetody and returns the reply as T, parsed from JSON or XML when possible
        /// and otherwise the raw text cast to T; nazwaPliku is used only in debug mode.
        /// </summary>
        public static T UniwersalneWywolanieAPI<T>(string adresMetody, object doWyslania, string nazwaPliku, string sesja = null)
        {
            Log.Tip("Wywołanie adresu " + adresMetody, true, false);
            
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(adresMetody);
            // A gzip or deflate encoded reply is decompressed by the request, so content below is
            // read as plain text.
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.AllowAutoRedirect = true;
            request.KeepAlive = false;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            // The sesja value is sent in the X-Evrotec-API header.
            request.Headers.Add("X-Evrotec-API", sesja);

            // The body is this builder's text as UTF-8; ContentLength gets its byte count before
            // GetRequestStream, because HttpWebRequest rejects changes to it once the stream is
            // open.
            var parameters = new System.Text.StringBuilder();
            var dane = parameters.ToString();

            var data = System.Text.Encoding.UTF8.GetBytes(dane);
            request.ContentLength = data.Length;

            Stream stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            // GetResponse throws WebException for error HTTP status codes, so such replies never
            // reach the parsing below; the whole body is read into content and the streams are
            // closed first.
            WebResponse response = request.GetResponse();
            stream = response.GetResponseStream();
            StreamReader sr = new StreamReader(stream);
            var content = sr.ReadToEnd();
            sr.Close();
            stream.Close();
            response.Close();


            // The path is a plain concatenation, so KatalogWybranegoProfilu must end with a
            // directory separator; the saved reply is then overwritten with what
            // Helpers.Instancja.PrintXML returns for that file.
            if (Konfiguracja.Instancja.Debug)
            {
                nazwaPliku = Konfiguracja.Instancja.KatalogWybranegoProfilu +  nazwaPliku;
                File.WriteAllText(nazwaPliku, content);
                File.WriteAllText( nazwaPliku, Helpers.Instancja.PrintXML(nazwaPliku));
            }

            try
            {
                // A reply that is not JSON, such as XML, throws here and goes to the catch below.
                // A JSON null reply leaves status null, so the Result check throws and also ends up
                // in the catch.
                var status = JsonConvert.DeserializeObject<Status>(content);

                
                //wyjatek w przypadku, gdy odebrana tresc
                if (status.Result != StatusApi.Ok)
                {                    
                    // A result other than Ok is an API error; its message is logged and also
                    // placed in the exception text together with the called address.
                    Log.Error(status.Message);
                    throw new InvalidOperationException(
                        string.Format("Nie udało się wywołać API {0} z powodu błędu: {1}", 
                        adresMetody, 
                        status.Message)
                        );
                }
                else
                {
                    // An Ok status still carries no T here, so it is reported as a format error.
                    throw new InvalidOperationException("API zwróciło dane w niepoprawnym formacie. Adres wywołania: "
                        + adresMetody + ". Komunikat " + status.Message);
                }
            }
            catch (Exception ex)
            {
                // InvalidOperationException instances, including the two thrown above, go to the
                // caller; any other failure of the Status mapping means the content is read as
                // data.
                if (ex is InvalidOperationException)
                    throw ex;

                try
                {
                    // Deserialize tries JSON and then XML; only if both throw is the raw text
                    // returned.
                    return Deserialize<T>(content);
                }
                catch(Exception)
                {
                    // The cast through object works only when T is string or a type a string
                    // converts to by reference, such as object; for a model type it throws
                    // InvalidCastException to the caller.
                    return (T)(object)content;
                }
                
            }                
        }


        /// <summary>
        /// Wraps the JSON form of obiektDoWyslania as one form field named data.
        /// </summary>
        private static List<KeyValuePair<string, string>> PrzygotujDaneDoWysylki(object obiektDoWyslania, string sesja)
        {
            var dane = Serialize(obiektDoWyslania);
            var lista = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("data", dane)
            };
            return lista;
        }

        /// <summary>
        /// Returns the MD5 digest of the UTF-8 bytes of input as 32 lowercase hex characters, two
        /// for each of the 16 digest bytes.
        /// </summary>
        private static string GetMd5Hash(string input)
        {
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                byte[] data = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("x2").ToLower());
                }
                md5Hash.Dispose();
                return sBuilder.ToString();
            }
        }

        private static string Serialize(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Any exception from the JSON attempt, for example on content starting with '&lt;', falls
        /// through to XmlSerializer, which maps elements by the XmlRoot and XmlElement attributes;
        /// a root element named root with repeated produkty children becomes a ProduktyRoot.
        /// </summary>
        private static T Deserialize<T>(string data)
        {
            Type objectType = typeof(T);
             try
             {
                 return (T) JsonConvert.DeserializeObject(data, objectType);
             }
             catch
             {
                 System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(objectType);
                 MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data));
                 // DTD processing is ignored and no resolver is set, so parsing neither processes
                 // a DTD nor loads external resources; an XML error here goes to the caller.
                 var ustawienia = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null };
                 return (T)x.Deserialize(System.Xml.XmlReader.Create(stream, ustawienia));
             }
        }
    }
}
