using System.Collections.Generic;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace MagentoSklep
{
    /// <summary>
    /// Sklep Magento w programie: nazwa sklepu i jego zakładka ustawień; reszta z domyślnych SklepVirtual.
    /// </summary>
    public class Sklep : SklepVirtual
    {
        public override string NazwaSklepu()
        {
            return "Magento";
        }

        public override List<UserControl> PobierzTabyKonfiguracja()
        {
            return new List<UserControl> { new TabKonfiguracja1() };
        }
    }
}
