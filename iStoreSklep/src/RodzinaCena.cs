namespace iStoreSklep
{
    /// <summary>
    /// Para rodzina i cena brutto. A struct, so two pairs with the same values are equal: the family passes group by it.
    /// </summary>
    public struct RodzinaCena<T1, T2>
    {
        public RodzinaCena(T1 rodzina, T2 cenaBrutto)
        {
            Rodzina = rodzina;
            CenaBrutto = cenaBrutto;
        }

        public T1 Rodzina { get; }

        public T2 CenaBrutto { get; }
    }
}
