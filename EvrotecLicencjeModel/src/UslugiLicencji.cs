/*
 * Maps the UslugiLicencji table, which joins one licence (IdLicencjiPowiazanej) to one Uslugi row
 * (TypUslugi) over a date range, with notes and an invoice number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("UslugiLicencji")]
    public class UslugiLicencji
    {

        [Key]
        public int Id { get; set; }
        public int IdLicencjiPowiazanej { get; set; }
        [ForeignKey("IdLicencjiPowiazanej")]
        public virtual LicencjeModel LicencjeFK { get; set; }
        public int TypUslugi { get; set; }
        [ForeignKey("TypUslugi")]
        public virtual Uslugi UslugiFK { get; set; }
        /// <summary>
        /// No ordering between these two dates is enforced here.
        /// </summary>
        public DateTime OdKiedyAktywna { get; set; }
        public DateTime DoKiedyAktywna { get; set; }
        public string Uwagi { get; set; }
        public string NumerFaktury { get; set; }

    }
}
