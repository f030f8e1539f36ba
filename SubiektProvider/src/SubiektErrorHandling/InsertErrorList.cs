using System.Data.SqlClient;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SubiektErrorHandling
{
    public partial class InsertErrorList
    {
        /// <summary>
        /// The known error codes and their descriptions, read from InsertErrorList.xml beside this
        /// assembly: &lt;InsertErrorList&gt;&lt;Error Code="0x..." Description="..." /&gt;...&lt;/InsertErrorList&gt;.
        /// </summary>
        [XmlElement("Error")]
        public List<InsertError> Errors = new List<InsertError>();

        /// <summary>
        /// The description of the code, or null when the code is null, unknown or there is no list.
        /// </summary>
        public string GetDescriptionForErrorCode(string errorCode)
        {
            var file = Path.Combine(Path.GetDirectoryName(typeof(InsertErrorList).Assembly.Location), "InsertErrorList.xml");
            if (errorCode == null || !File.Exists(file))
                return null;
            using (var stream = File.OpenRead(file))
            {
                var list = (InsertErrorList)new XmlSerializer(typeof(InsertErrorList)).Deserialize(stream);
                return list.Errors.Where(e => string.Equals(e.Code, errorCode, StringComparison.OrdinalIgnoreCase)).Select(e => e.Description).FirstOrDefault();
            }
        }
    }

    public class InsertError
    {
        [XmlAttribute]
        public string Code;
        [XmlAttribute]
        public string Description;
    }
}
