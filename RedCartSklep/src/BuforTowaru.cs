/*
 * Carries one product between synchronization steps: either a Towar with its producer id and shop
 * product id, or a RedCartTowar with the ids of its categories. Each constructor fills only its
 * own subset of fields. The others keep their defaults, so IDProducenta stays 0 and IDTowaru and
 * ListaIDKategorii stay null.
 */
using SynchronizatorECommerce2Ksiegowy;
using System.Collections.Generic;

namespace RedCartSklep
{
    public class BuforTowaru
    {
        private Towar towar;
        private RedCartTowar towarApi;
        private int idProducenta;
        /// <summary>
        /// Nullable, so a buffer built without a product id reads null rather than 0.
        /// </summary>
        private int? idTowaru;
        private List<int> listaIDKategorii;
        public Towar Towar
        {
            get { return towar; }
            set { towar = value; }
        }
        public RedCartTowar TowarAPI
        {
            get { return towarApi; }
            set { towarApi = value; }
        }
        public int IDProducenta
        {
            get { return idProducenta; }
            set { idProducenta = value; }
        }
        public int? IDTowaru
        {
            get { return idTowaru; }
            set { idTowaru = value; }
        }
        public List<int> ListaIDKategorii
        {
            get { return listaIDKategorii; }
            set { listaIDKategorii = value; }
        }

        public BuforTowaru(Towar towar, int idproducenta)
        {
            Towar = towar;
            IDProducenta = idproducenta;
        }
        public BuforTowaru(Towar towar, int idproducenta, int idtowaru)
        {
            Towar = towar;
            IDProducenta = idproducenta;
            IDTowaru = idtowaru;
        }
        public BuforTowaru(int idtowaru, Towar towar)
        {
            Towar = towar;
            IDTowaru = idtowaru;
        }
        /// <summary>
        /// This is the only constructor that sets TowarAPI and the category list. Towar stays null
        /// here.
        /// </summary>
        public BuforTowaru(RedCartTowar towar, List<int> listakategorii)
        {
            TowarAPI = towar;
            ListaIDKategorii = listakategorii;
        }
        public BuforTowaru(Towar towar)
        {
            Towar = towar;
        }
    }
}
