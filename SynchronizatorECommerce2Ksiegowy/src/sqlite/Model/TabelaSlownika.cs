/*
 * Holds one record pairing a platform name with a numeric address id and an address string, and
 * derives a composite key from the first two.
 */
namespace SynchronizatorECommerce2Ksiegowy.sqlite.Model
{
    public class TabelaSlownika
    {
        string _platforma, _adresPlatformy;
        int _idAdresuPlatformy;
        /// <summary>
        /// Recomputed on each read by concatenating with no separator, e.g. Platforma "ab" and id
        /// 12 give "ab12"; a null Platforma gives "12".
        /// </summary>
        public string Id { get { return Platforma + IdAdresuPlatformy; } }
        public string Platforma { get => _platforma; set => _platforma = value; }
        public int IdAdresuPlatformy { get => _idAdresuPlatformy; set => _idAdresuPlatformy = value; }
        public string AdresPlatformy { get => _adresPlatformy; set => _adresPlatformy = value; }
        /// <summary>
        /// Parameter i is ignored; Id is always derived from platforma and idAdresuPlatformy.
        /// </summary>
        public TabelaSlownika(int i, string platforma, int idAdresuPlatformy, string adresPlatformy)
        {
            AdresPlatformy = adresPlatformy; IdAdresuPlatformy = idAdresuPlatformy; Platforma = platforma;
        }
    }
}
