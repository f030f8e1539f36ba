namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Jeden wpis listy wyboru w ustawieniach: tekst widoczny na liście i jego wartość.
    /// </summary>
    public class WpisUstawienia
    {
        public WpisUstawienia(string tekst, object wartosc)
        {
            Tekst = tekst;
            Wartosc = wartosc;
        }

        public string Tekst { get; }

        public object Wartosc { get; }

        /// <summary>
        /// True when the given text is this entry's text or its value written as a string.
        /// </summary>
        internal bool Pasuje(string tekst)
        {
            return tekst != null && (tekst == Tekst || (Wartosc != null && tekst == Wartosc.ToString()));
        }

        public override string ToString() => Tekst;
    }
}
