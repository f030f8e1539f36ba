/*
 * Maps the Slownik table, whose rows are grouped by the typ enum; licences reference a row through
 * Sprzedawca.
 */
using Evrotec.Licencje.Model.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("Slownik")]
    public class Slownik
    {
        public Slownik()
        { }

        [Key]
        public int id { get; set; }

        public string nazwa { get; set; }

        public SlownikiEnum typ { get; set; }
    }

}
