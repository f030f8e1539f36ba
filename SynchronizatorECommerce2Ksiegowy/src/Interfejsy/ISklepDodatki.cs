/*
 * Declares a shop add-on contract with a Nazwa string and a parameterless Uruchom.
 */
namespace SynchronizatorECommerce2Ksiegowy.Interfejsy
{
    public interface ISklepDodatki
    {
        string Nazwa();
        void Uruchom();
    }
}
