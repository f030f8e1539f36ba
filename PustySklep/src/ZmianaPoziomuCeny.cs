/*
 * Supplies a shop add-on that, when both the accounting side and the shop support product import,
 * fetches products from the shop provider and passes them to the configured provider, logging
 * start and end.
 */
namespace PustySklep
{
    using System.Linq;
    using SynchronizatorECommerce2Ksiegowy;
    using SynchronizatorECommerce2Ksiegowy.Interfejsy;

    public class ZmianaPoziomuCeny : ISklepDodatki
    {
        public string Nazwa()
        {
            return "Zmiana poziomu ceny";
        }

        public void Uruchom()
        {
            // Both flags must be true; otherwise Uruchom does nothing and logs nothing.
            if (Konfiguracja.KsiegowyObsługujeImportTowarow && Konfiguracja.SklepObsługujeImportTowarow)
            {
                Log.Tip("Import towarów ze sklepu do providera " + Konfiguracja.Prowajder);
                var towary = Program.ProviderSklepowy.PobierzTowary();
                // Products go to the profile's provider.
                Program.Providerzy[Konfiguracja.Prowajder].ZaimportujTowary(towary);
                Log.Tip("Zakończono import towarów ze sklepu");
            }
        }
    }
}
