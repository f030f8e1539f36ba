/*
 * Maps the Uzytkownicy table of accounts, each with two boolean permission flags and a string
 * scope; licences record who issued them through KtoNadal, which references this Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrotec.Licencje.Model
{
    [Table("Uzytkownicy")]
    public class Uzytkownicy
    {

        [Key]
        public int Id { get; set; }
        public string Email { get; set; }
        public string Haslo { get; set; }
        public bool CzyMozeZakladacNoweLicencje { get; set; }
        public bool CzyMozeOgladacBledy { get; set; }
        public string WidziTylkoLicencje { get; set; }
    }
}
