using RestSharp;
using RestSharp.Deserializers;
using SynchronizatorECommerce2Ksiegowy;
using EvroTec.Json2CsConverter;

namespace  RedCartSklep
{
    /// <summary>
    ///  Obiekt zawierający identyfikator i nazwę czasu realizacji zamówienia
    /// </summary>
    public class Jednostka
    {
        /// <summary>
        /// The properties only wrap their backing fields with no checks, so any ID and a null Nazwa
        /// are accepted.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Identyfikator klasy
        /// </summary>
        public int ID { get { return _ID; } set { _ID = value; } }

        private string _Nazwa;
        /// <summary>
        /// Nazwa obiektu klasy
        /// </summary>
        public string Nazwa { get { return _Nazwa; } set { _Nazwa = value; } }

        private TypJednostki _Typ;
        /// <summary>
        /// Identyfikator z tablicy (lengths, days, guarantees)
        /// </summary>
        public TypJednostki Typ { get { return _Typ; } set { _Typ = value; } }

        /// <summary>
        /// TypInt is set separately from Typ; nothing here keeps the two in step.
        /// </summary>
        private int _TypInt;
        /// <summary>
        /// Identyfikator z tablicy w postaci integer(lengths, days, guarantees)
        /// </summary>
        public int TypInt { get { return _TypInt; } set { _TypInt = value; } }


        public Jednostka()
        {

        }
    }
    /// <summary>
    ///  Obiekt zawierający identyfikator i nazwę czasu realizacji zamówienia
    /// </summary>
    public class CzasDostawy : Jednostka
    {

        /// <summary>
        /// The subclasses add no members; they only keep delivery, completion and warranty times as
        /// distinct types sharing the Jednostka fields.
        /// </summary>
        public CzasDostawy()
        {

        }
    }

    /// <summary>
    ///  Obiekt zawierający identyfikator i nazwę czasu realizacji zamówienia
    /// </summary>
    public class CzasRealizacji : Jednostka
    {

        public CzasRealizacji()
        {

        }
    }
    /// <summary>
    ///  Obiekt zawierający identyfikator i nazwę czasu gwarancji
    /// </summary>
    public class CzasGwarancji : Jednostka
    {

        public CzasGwarancji()
        {

        }
    }
}
