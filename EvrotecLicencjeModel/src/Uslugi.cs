/*
 * Maps the Uslugi table. Each row has a name, a decimal net price, a day count and two
 * descriptions, and UslugiLicencji rows point here through TypUslugi.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("Uslugi")]
    public class Uslugi
    {

        [Key]
        public int Id { get; set; }

        public string Nazwa { get; set; }
        public decimal CenaNetto { get; set; }
        public int IloscDniAktywnaOdZakupu { get; set; }

        public string OpisDlaPracownika { get; set; }
        public string OpisDlaKlienta { get; set; }
    }
}
