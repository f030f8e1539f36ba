// Stand-in for the Subiekt GT "Sfera" COM coclass GT: logs on to a database kept in memory (BazaSfery).
namespace InsERT
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>Connection data and start of a Subiekt instance.</summary>
    public class GT
    {
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public ProduktEnum Produkt { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; }
        public string Operator { get; set; }
        public string OperatorHaslo { get; set; }

        /// <summary>Starts Subiekt on the database named by Serwer and Baza.</summary>
        public object Uruchom(int dopasuj, int tryb)
        {
            if (Produkt != ProduktEnum.gtaProduktSubiekt)
                throw new COMException("Nieobsługiwany produkt: " + Produkt);
            if (string.IsNullOrEmpty(Serwer) || string.IsNullOrEmpty(Baza))
                throw new COMException("Nie podano serwera lub bazy danych.");
            if (Autentykacja == AutentykacjaEnum.gtaAutentykacjaMieszana && string.IsNullOrEmpty(Uzytkownik))
                throw new COMException("Nie podano użytkownika bazy danych.");
            if (string.IsNullOrEmpty(Operator))
                throw new COMException("Nie podano operatora.");
            return new SubiektObiekt(BazaSfery.Pobierz(Serwer, Baza));
        }
    }
}
