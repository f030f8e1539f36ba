/*
 * Checks that the WFMag provider, loaded into a fresh profile, gives an empty serial number and
 * offers "Faktura" before any database is set, then throws a database error once its settings
 * point at an unreachable local server.
 */
using System;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    public class WFMagTests
    {
        [Fact]
        public void ProviderWFMagZglaszaNiedostepnaBaze()
        {
            Profil.Nowy(null, "WFMag");
            var provider = Program.Providerzy["WFMag"];
            Assert.Equal("", provider.GetSerialNumber());
            Assert.Contains("Faktura", provider.FormyDokumentow().Keys);

            var u = Konfiguracja.Instancja;
            // Port 1 on the local machine is used as the server address, and the test below
            // expects connecting to it to fail.
            u.ZapiszUstawienie("WFMag_BazaSerwer", "127.0.0.1,1");
            u.ZapiszUstawienie("WFMag_NazwaPodmiotu", "WAPRO-TEST");
            u.ZapiszUstawienie("WFMag_NazwaFirmySystemuKsiegowegoBazyDanych", "Firma");
            u.ZapiszUstawienie("WFMag_BazaLogin", "sa");
            provider.ZresetujProgram();
            var blad = Assert.Throws<Exception>(() => provider.TestujKonfiguracjeBazaDanych());
            Assert.StartsWith("Problem z bazą danych", blad.Message);
            // Even after the failed connection, the provider answers with no payment forms rather
            // than throwing.
            Assert.Empty(provider.FormyPlatnosci());
        }
    }
}
