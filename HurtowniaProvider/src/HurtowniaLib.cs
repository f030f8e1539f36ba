using System;
using System.Linq;

namespace HurtowniaProvider
{
    public static class HurtowniaLib
    {
        public static void SaveFullXML(string nazwaPliku)
        {
            GetProvider().SaveFullXML(nazwaPliku);
        }
        public static void SaveMiniXML(string nazwaPliku)
        {
            GetProvider().SaveMiniXML(nazwaPliku);
        }
        
        /// <summary>
        /// Chooses the provider from the accounting server address as adjusted by PoprawAdresLinka.
        /// </summary>
        public static IProviderHurtowni GetProvider()
        {
            return GetProvider(SynchronizatorECommerce2Ksiegowy.Helpers.PoprawAdresLinka(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego, true));
        }
        /// <summary>
        /// Checks run in this order and the first match wins: a registered provider name (as adjusted
        /// by PoprawAdresLinka, like the address), then towary.xml or
        /// towaryMaly.xml reachable over HTTP, then "rodium" anywhere in the address, else B2B.
        /// </summary>
        public static IProviderHurtowni GetProvider(String adres)
        {
            IProviderHurtowni provider;
            if (SynchronizatorECommerce2Ksiegowy.Program.Providerzy.Keys.Any(nazwa => SynchronizatorECommerce2Ksiegowy.Helpers.PoprawAdresLinka(nazwa, true) == adres))
            {
                provider = new ProviderEvrotecSync(true);
            }
            else if (SynchronizatorECommerce2Ksiegowy.Helpers.CzyPlikNaHttpIstnieje(adres + "towary.xml") || SynchronizatorECommerce2Ksiegowy.Helpers.CzyPlikNaHttpIstnieje(adres + "towaryMaly.xml"))
            {
                provider = new ProviderEvrotecSync(false);
            }
            else if (adres.ToLower().Contains("rodium"))
            {
                provider = new ProviderRodium();
            }
            else
            {
                provider = new ProviderB2B();
            }
            return provider;
        }
    }
}
