/*
 * Maps a row of the Licencje table through data annotations. Each licence is linked to a Programy
 * row via ProgramID, to a Uzytkownicy row via KtoNadal, and to a Slownik row via Sprzedawca. The
 * three NotMapped properties are held in memory only and are never stored.
 */
using Evrotec.Licencje.Model.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("Licencje")]
    public class LicencjeModel
    {
        [Key]
        public int Id { get; set; }

        public string NIP { get; set; }
        public string AdresWWW { get; set; }
        public int ProgramID { get; set; }
        /// <summary>
        /// This is not a column, so a loaded row leaves it empty unless code sets it.
        /// </summary>
        [NotMapped]
        public string ProgramNazwa { get; set; }
        [ForeignKey("ProgramID")]
        public virtual Programy ProgramyFK { get; set; }
        public string Moduly { get; set; }
        public string Wersja { get; set; }
        public string Uzytkownik { get; set; }
        [NotMapped]
        public string NazwaKomputera { get; set; }
        [NotMapped]
        public string MAC { get; set; }
        public int KtoNadal { get; set; }
        [ForeignKey("KtoNadal")]
        public virtual Uzytkownicy UzytkownicyFK { get; set; }
        public DateTime DataDodania { get; set; }
        public string Podmiot { get; set; }
        public string Uwagi { get; set; }
        public int Sprzedawca { get; set; }
        [ForeignKey("Sprzedawca")]
        public virtual Slownik SprzedawcaFK { get; set; }
        public DateTime DoKiedyLicencja { get; set; }

    }
}
