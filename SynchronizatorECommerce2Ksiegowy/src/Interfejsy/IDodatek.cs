/*
 * Declares an add-on contract: Uruchom takes one string and returns one string.
 */
namespace SynchronizatorECommerce2Ksiegowy.Interfejsy
{
    public interface IDodatek
    {
        string Uruchom(string nazwaXML);
    }
}
