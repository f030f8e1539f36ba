/*
 * Defines an abstract base holding the common event fields (time, machine, program, module,
 * version, user) and two concrete kinds, each with its own Table attribute.
 * ZdarzeniaPobraniaLicencji adds the NIP and the ZwroconaLicencja flag. ZdarzeniaWystapieniaBledu
 * adds the stack trace, the message and an INFO/DEBUG/ERROR level. Both inherit the base key and
 * the ProgramID foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    public abstract class Zdarzenie
    {
        [Key]
        public int Id { get; set; }

        public DateTime Data { get; set; }

        public string Podmiot { get; set; }
        public string NazwaKomputera { get; set; }
        public string AdresWWW { get; set; }
        public string MAC { get; set; }
        /// <summary>
        /// This is not stored; only ProgramID persists.
        /// </summary>
        [NotMapped]
        public string ProgramNazwa { get; set; }
        public int ProgramID { get; set; }
        [ForeignKey("ProgramID")]
        public virtual Programy ProgramyFK { get; set; }

        public string Modul { get; set; }
        public string Wersja { get; set; }
        public string Uwagi { get; set; }
        public string Uzytkownik { get; set; } //uzytkownik systemu
    }

    [Table("ZdarzeniaPobraniaLicencji")]
    public class ZdarzeniePobranieLicencji : Zdarzenie
    {

        public string NIP { get; set; }

        public bool ZwroconaLicencja { get; set; }

    }

    [Table("ZdarzeniaWystapieniaBledu")]
    public class ZdarzenieWystapienieBledu : Zdarzenie
    {
        public string StackTrace { get; set; }
        public string Wiadomosc { get; set; }
        public Enums.ZdarzeniaPoziomBledu PoziomBledu { get; set; }

    }
}
