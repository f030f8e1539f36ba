/*
 * Pre-fills the SQL part of the connection form from Subiekt's configuration file under the common
 * application data folder. Execute skips detection when a server is already entered. Otherwise it
 * reads the file through the injected delegate and parses it. It then copies the server, the
 * authentication mode and, for mixed mode, an unencrypted SQL login into the view model. A missing
 * file, empty content or absent cfg/startup element leaves the form unchanged.
 */
using Subiekt.Domain;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace CloudStairsClientConfigUi.Commands.SimpleCommands
{
    public class DetectErpBackendConnectionDataCommand : CommandBase<SubiektConnectionViewModel>
    {
        /// <summary>
        /// Injected so file access can be replaced; a null or empty return means no configuration
        /// is available.
        /// </summary>
        private readonly Func<string, string> _readFile;

        public DetectErpBackendConnectionDataCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs, Func<string, string> readFile)
            :base(basicArgs)
        {
            if (readFile == null)
                throw new ArgumentNullException(nameof(readFile));

            _readFile = readFile;
        }

        public override void Execute(object parameter)
        {
            ViewModel.ScreenActionText = Strings.DetectSubiektConnectData;
            // A server typed by the user or found earlier is never overwritten.
            if (!string.IsNullOrWhiteSpace(ViewModel.ErpSqlServer))
                return;

            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"InsERT\InsERT GT\Subiekt.xml");
            var subiektXmlContents = _readFile(path);
            if (string.IsNullOrEmpty(subiektXmlContents))
                return;

            XDocument doc;
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null, IgnoreWhitespace = true };
            using (var reader = XmlReader.Create(new StringReader(subiektXmlContents), readerSettings))
            {
                doc = XDocument.Load(reader);
            }
            var cfgStartUp = doc.XPathSelectElement("cfg/startup");
            if (cfgStartUp == null) return;

            ViewModel.ErpSqlServer = cfgStartUp.XPathSelectElement("sql_server")?.Value;
            var authMode = cfgStartUp.XPathSelectElement("auth_mode")?.Value;
            // Only the exact text MIXED selects SQL authentication; a missing auth_mode element or
            // any other value, including lower case, means Windows authentication.
            ViewModel.IsErpSqlWindowsAuth = !"MIXED".Equals(authMode);
            if(!ViewModel.IsErpSqlWindowsAuth)
            {
                var sqlLoginElement = cfgStartUp.XPathSelectElement("sql_login");
                if (sqlLoginElement != null)
                {
                    // A login whose encrypted attribute has any value other than 0 is skipped, so
                    // the user name field keeps its previous value.
                    if(sqlLoginElement.Attribute("encrypted") == null || sqlLoginElement.Attribute("encrypted").Value == "0")
                    {
                        ViewModel.ErpSqlUserName = sqlLoginElement.Value;
                    }
                }
            }                
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }
    }
}
