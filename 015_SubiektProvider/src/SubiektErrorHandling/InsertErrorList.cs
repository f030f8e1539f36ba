using System.Data.SqlClient;
using System.Xml.Serialization;

namespace SubiektErrorHandling
{
    public partial class InsertErrorList
    {
    }
}
