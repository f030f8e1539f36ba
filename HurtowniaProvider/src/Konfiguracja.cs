/*
 * Exposes supplier addresses as static settings on the shared Instancja. Each key joins the
 * current Prowajder with a fixed suffix, so each provider keeps its own values and switching
 * Prowajder switches which stored address is read or written. AdresPlatformy is not stored; it is
 * derived from the products link.
 */
using System;
using static SynchronizatorECommerce2Ksiegowy.Konfiguracja;

namespace HurtowniaProvider
{
    public class Konfiguracja : SynchronizatorECommerce2Ksiegowy.Konfiguracja
    {
        /// <summary>
        /// Link do produktów.
        /// </summary>
        public static string LinkDoProduktow
        {
            // The key is the provider name followed by "_AdresProdukty", so a provider named X
            // reads and writes "X_AdresProdukty".
            get { return Instancja.PobierzUstawienie($"{Instancja.Prowajder}_AdresProdukty", ""); }
            set { Instancja.ZapiszUstawienie($"{Instancja.Prowajder}_AdresProdukty", value); }
        }

        /// <summary>
        /// Link do cen detalicznych.
        /// </summary>
        public static string LinkDoCenDetalicznych
        {
            get { return Instancja.PobierzUstawienie($"{Instancja.Prowajder}_AdresCenDetalicznych", ""); }
            set { Instancja.ZapiszUstawienie($"{Instancja.Prowajder}_AdresCenDetalicznych", value); }
        }

        /// <summary>
        /// Link do cen klienta.
        /// </summary>
        public static string LinkDoCenKlienta
        {
            get { return Instancja.PobierzUstawienie($"{Instancja.Prowajder}_AdresCenKlienta", ""); }
            set { Instancja.ZapiszUstawienie($"{Instancja.Prowajder}_AdresCenKlienta", value); }
        }

        public static string AdresPlatformy
        {
            get
            {
                var adres = Konfiguracja.LinkDoProduktow;
                string adresPlatformy = "http://" + new Uri(adres).Host;

                return adresPlatformy;
            }
        }

        /// <summary>
        /// Link do stanów.
        /// </summary>
        public static string LinkDoStanow
        {
            get { return Instancja.PobierzUstawienie($"{Instancja.Prowajder}_AdresStany", ""); }
            set { Instancja.ZapiszUstawienie($"{Instancja.Prowajder}_AdresStany", value); }
        }
    }
}
