/*
 * Maps the Programy table, which licences and events reference by ProgramID through their foreign
 * keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("Programy")]
    public class Programy
    {
        [Key]
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int IleMiesiecyLicencjaAktywna { get; set; }
    }

}
