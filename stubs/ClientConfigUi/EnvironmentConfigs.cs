// Stand-in for the host framework's environment configurations, the entries of EndPointConfig: the
// SQL Server connection (type "MsSqlEnvironment") and the Subiekt operator's login (type
// "SferaEnvironment").
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Linq;
using GaltaNorEndPointConfig.ApplicationServices;

namespace GaltaNorEndPointConfig.Model.Environments.Configs
{
    /// <summary>The environments of one EndPointConfig.</summary>
    public class EnvironmentSet
    {
        private readonly EndPointConfig _owner;
        private readonly List<EnvironmentConfig> _configs = new List<EnvironmentConfig>();

        internal EnvironmentSet(EndPointConfig owner)
        {
            _owner = owner;
        }

        public IEnumerable<EnvironmentConfig> Configs
        {
            get { return _configs; }
        }

        /// <summary>Adds an empty environment of the given type.</summary>
        public EnvironmentConfig Add(string type)
        {
            var config = new EnvironmentConfig(_owner, type);
            _configs.Add(config);
            return config;
        }
    }

    /// <summary>One environment: its type and its configuration object.</summary>
    public class EnvironmentConfig
    {
        private readonly EndPointConfig _owner;

        internal EnvironmentConfig(EndPointConfig owner, string type)
        {
            _owner = owner;
            Type = type;
            if (type == "MsSqlEnvironment")
                Config = new MsSqlEnvironmentConfig();
            else if (type == "SferaEnvironment")
                Config = new SferaEnvironmentConfig();
        }

        public string Type { get; private set; }

        public object Config { get; private set; }

        /// <summary>Saves the EndPointConfig this environment belongs to, with all its environments.</summary>
        public void Save()
        {
            _owner.Save();
        }

        internal void Read(XElement element)
        {
            if (Config is MsSqlEnvironmentConfig)
                ((MsSqlEnvironmentConfig)Config).ConnectionStringBuilder.ConnectionString = (string)element.Element("ConnectionString");
            else if (Config is SferaEnvironmentConfig)
            {
                ((SferaEnvironmentConfig)Config).Operator = (string)element.Element("Operator");
                ((SferaEnvironmentConfig)Config).OperatorPassword = (string)element.Element("OperatorPassword");
            }
        }

        internal XElement Write()
        {
            var element = new XElement("Environment", new XAttribute("Type", Type));
            if (Config is MsSqlEnvironmentConfig)
                element.Add(new XElement("ConnectionString", ((MsSqlEnvironmentConfig)Config).ConnectionStringBuilder.ConnectionString));
            else if (Config is SferaEnvironmentConfig)
                element.Add(new XElement("Operator", ((SferaEnvironmentConfig)Config).Operator),
                            new XElement("OperatorPassword", ((SferaEnvironmentConfig)Config).OperatorPassword));
            return element;
        }
    }

    /// <summary>The SQL Server connection.</summary>
    public class MsSqlEnvironmentConfig
    {
        private readonly SqlConnectionStringBuilder _connectionStringBuilder = new SqlConnectionStringBuilder();

        public SqlConnectionStringBuilder ConnectionStringBuilder
        {
            get { return _connectionStringBuilder; }
        }
    }

    /// <summary>The Subiekt operator the connector logs in as.</summary>
    public class SferaEnvironmentConfig
    {
        public string Operator { get; set; }
        public string OperatorPassword { get; set; }
    }
}
