// Stand-in for the host framework's end-point configuration: the environments the connector works
// with (the SQL database, the Subiekt login), kept in a small XML file of its own,
// EndPointConfig.xml beside this assembly:
//   <EndPointConfig><Environment Type="MsSqlEnvironment">...</Environment>...</EndPointConfig>
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GaltaNorEndPointConfig.Model.Environments.Configs;

namespace GaltaNorEndPointConfig.ApplicationServices
{
    public class EndPointConfig
    {
        private readonly string _file = Path.Combine(Path.GetDirectoryName(typeof(EndPointConfig).Assembly.Location), "EndPointConfig.xml");

        /// <summary>Reads the environments from the file; without a file there are none.</summary>
        public EndPointConfig()
        {
            Environments = new EnvironmentSet(this);
            if (!File.Exists(_file))
                return;
            foreach (var element in XDocument.Load(_file).Root.Elements("Environment"))
                Environments.Add((string)element.Attribute("Type")).Read(element);
        }

        public EnvironmentSet Environments { get; private set; }

        /// <summary>Writes every environment back to the file.</summary>
        internal void Save()
        {
            new XDocument(new XElement("EndPointConfig", Environments.Configs.Select(c => c.Write()))).Save(_file);
        }
    }
}
