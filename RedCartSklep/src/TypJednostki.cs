/*
 * Enumerates two unit kinds with explicit values 1 and 2, leaving zero unnamed.
 */
namespace RedCartSklep
{
    public enum TypJednostki
    {
        CzasRealizacji = 1,
        CzasGwarancji = 2
    }
}
