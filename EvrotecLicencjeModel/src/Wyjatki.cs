/*
 * Maps the Wyjatki table, a list of MAC address strings that each carry a free-text note.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("Wyjatki")]
    public class Wyjatki
    {

        [Key]
        public int Id { get; set; }

        public string MAC { get; set; }

        public string Uwagi { get; set; }

    }
}
