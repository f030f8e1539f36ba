namespace Subiekt.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typu do wykonywania wyszukiwań tłumaczonych ciągów itd.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder.
    // za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Subiekt.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów, używając tej klasy zasobu wymagającego silnego typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do (Nazwa).
        /// </summary>
        public static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Zakończono konfigurację danych połączenia....
        /// </summary>
        public static string CompletedSubiektConnectData {
            get {
                return ResourceManager.GetString("CompletedSubiektConnectData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Konfiguracja danych połączenia jest niekompletna..
        /// </summary>
        public static string CompleteSubiektConnectData {
            get {
                return ResourceManager.GetString("CompleteSubiektConnectData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Dane połączenia zostały poprawnie skonfigurowane...
        /// </summary>
        public static string CorrectSubiektConnectData {
            get {
                return ResourceManager.GetString("CorrectSubiektConnectData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Utwórz środowisko danych....
        /// </summary>
        public static string CreateSubiektDataEnvironment {
            get {
                return ResourceManager.GetString("CreateSubiektDataEnvironment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Dodaj środowisko {0}....
        /// </summary>
        public static string CreateSubiektSferaEnvironment {
            get {
                return ResourceManager.GetString("CreateSubiektSferaEnvironment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Udane połączenie z bazą danych...
        /// </summary>
        public static string DatabaseConnectionSucces {
            get {
                return ResourceManager.GetString("DatabaseConnectionSucces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Wykryj parametry połączenia....
        /// </summary>
        public static string DetectSubiektConnectData {
            get {
                return ResourceManager.GetString("DetectSubiektConnectData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Włącz uwierzytelnianie systemu Windows do serwera SQL.
        /// </summary>
        public static string EnableWindowsAuthentication {
            get {
                return ResourceManager.GetString("EnableWindowsAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Pobierz stan....
        /// </summary>
        public static string GetStatus {
            get {
                return ResourceManager.GetString("GetStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Pobierz listę firm z bazy danych.
        /// </summary>
        public static string GetSubiektCompanyList {
            get {
                return ResourceManager.GetString("GetSubiektCompanyList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Czy operator jest skonfigurowany....
        /// </summary>
        public static string GetSubiektOperatorIsComplete {
            get {
                return ResourceManager.GetString("GetSubiektOperatorIsComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Pobierz listę operatorów....
        /// </summary>
        public static string GetSubiektOperatorList {
            get {
                return ResourceManager.GetString("GetSubiektOperatorList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Łączę się z.
        /// </summary>
        public static string IsConnectingTo {
            get {
                return ResourceManager.GetString("IsConnectingTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Gotowy.
        /// </summary>
        public static string IsReady {
            get {
                return ResourceManager.GetString("IsReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do GaltaNor™ nie przechowuje żadnych danych uwierzytelnienia, haseł, kodów licencyjnych, danych wrażliwych ani rekordów finansowych...
        /// </summary>
        public static string PrivacyInformation {
            get {
                return ResourceManager.GetString("PrivacyInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Odśwież dane firmy....
        /// </summary>
        public static string RefreshCompanyData {
            get {
                return ResourceManager.GetString("RefreshCompanyData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Odśwież listę danych konfiguracyjnych....
        /// </summary>
        public static string RefreshConfigurationInfo {
            get {
                return ResourceManager.GetString("RefreshConfigurationInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Dane połączenia zostały zapisane....
        /// </summary>
        public static string SavedSubiektConnectionData {
            get {
                return ResourceManager.GetString("SavedSubiektConnectionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Serwer bazy danych.
        /// </summary>
        public static string SqlServer {
            get {
                return ResourceManager.GetString("SqlServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Nazwa użytkownika bazy danych.
        /// </summary>
        public static string SqlUserName {
            get {
                return ResourceManager.GetString("SqlUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Hasło użytkownika bazy danych.
        /// </summary>
        public static string SqlUserPassword {
            get {
                return ResourceManager.GetString("SqlUserPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Udane połączenie z Subiekt...
        /// </summary>
        public static string SubiektConnectionSucces {
            get {
                return ResourceManager.GetString("SubiektConnectionSucces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do skojarz {0} i przetesuj....
        /// </summary>
        public static string SubiektConnectionTest {
            get {
                return ResourceManager.GetString("SubiektConnectionTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Test połączenia z usługą Subiekt....
        /// </summary>
        public static string SubiektDatabaseConnectionTest {
            get {
                return ResourceManager.GetString("SubiektDatabaseConnectionTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Operator VAT-REF....
        /// </summary>
        public static string SubiektOperator {
            get {
                return ResourceManager.GetString("SubiektOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Hasło operatora VAT-REF....
        /// </summary>
        public static string SubiektOperatorPassword {
            get {
                return ResourceManager.GetString("SubiektOperatorPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Udane połączenie z bazą danych aplikacji ERP....
        /// </summary>
        public static string SuccessfulConnectToSqlData {
            get {
                return ResourceManager.GetString("SuccessfulConnectToSqlData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Nie można się połączyć z bazą danych aplikacji ERP....
        /// </summary>
        public static string UnableConnectToSqlData {
            get {
                return ResourceManager.GetString("UnableConnectToSqlData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Nie można się połączyć z systemem Subiekt....
        /// </summary>
        public static string UnableConnectToSubiekt {
            get {
                return ResourceManager.GetString("UnableConnectToSubiekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Zapisz opcje....
        /// </summary>
        public static string XmlSaveOptions {
            get {
                return ResourceManager.GetString("XmlSaveOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Test połączenia z bazą danych....
        /// </summary>
        public static string XmlSqlConnectionTest {
            get {
                return ResourceManager.GetString("XmlSqlConnectionTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do Połączenie z Subiekt GT....
        /// </summary>
        public static string XmlSubiektConnectionTest {
            get {
                return ResourceManager.GetString("XmlSubiektConnectionTest", resourceCulture);
            }
        }
    }
}
