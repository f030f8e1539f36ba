/*
 * A plain pair of a StatusLicencjiEnum value and an accompanying text.
 */
using Evrotec.Licencje.Model.Enums;

namespace Evrotec.Licencje.Model
{
  public class StatusLicencji
  {
    public StatusLicencjiEnum Status { get; set; }
    public string Tresc { get; set; }
  }
}
