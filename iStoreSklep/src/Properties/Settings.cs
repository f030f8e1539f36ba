using SynchronizatorECommerce2Ksiegowy;

namespace iStoreSklep.Properties {
    
    /// <summary>
    /// The service URL comes from the profile setting iStoreSklep_AdresApi (the settings tab's "Adres API") when it
    /// is set, and otherwise from the web reference's default.
    /// </summary>
    internal sealed partial class Settings {
        
        public const string KluczAdresuApi = "iStoreSklep_AdresApi";
        
        public override object this[string propertyName] {
            get {
                if (propertyName == "IStore_test_IstoreApi_SalesManagerApiService") {
                    string adres = Konfiguracja.Instancja.PobierzUstawienie(KluczAdresuApi, "");
                    if (!string.IsNullOrEmpty(adres))
                        return adres;
                }
                return base[propertyName];
            }
            set {
                base[propertyName] = value;
            }
        }
    }
}
