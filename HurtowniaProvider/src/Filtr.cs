/*
 * Pairs a feature name (Cecha) with a value (Wartość); the constructor sets both through the
 * properties and checks neither, so nulls stay.
 */
namespace HurtowniaProvider
{
    public class Filtr
    {
        private string cecha, wartość;
        public string Cecha
        {
            get { return cecha; }
            set { cecha = value; }
        }
        public string Wartość
        {
            get { return wartość; }
            set { wartość = value; }
        }
        public Filtr(string cecha, string wartość)
        {
            this.Cecha = cecha;
            this.Wartość = wartość;
        }
    }
}
