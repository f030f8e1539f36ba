/*
 * Copies the ERP connection fields of the view model into the SQL and Sfera environment configs of
 * an EndPointConfig. Each environment is looked up by its type name and added when FirstOrDefault
 * finds none, and every step is reported through UpdateProgress. The SQL connection string is
 * rebuilt first, then the operator credentials are set, and a single Save at the end persists
 * both.
 */
using GaltaNorEndPointConfig.ApplicationServices;
using GaltaNorEndPointConfig.Model.Environments.Configs;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System.Linq;

namespace CloudStairsClientConfigUi.Commands.SimpleCommands
{
    /// <summary>
    /// Saves the connection data of the view model in the end-point configuration: the SQL Server
    /// connection in the "MsSqlEnvironment" environment and the Subiekt operator in the
    /// "SferaEnvironment" one, each created when it is not there yet.
    /// </summary>
    public class PersistErpConnectionCommand : CommandBase<SubiektConnectionViewModel>
    {
        public PersistErpConnectionCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs) { }

        public override void Execute(object parameter)
        {
            UpdateProgress(Strings.XmlSaveOptions);
            var endPointConfig = new EndPointConfig();

            var sqlEnv = endPointConfig.Environments.Configs.FirstOrDefault(c => c.Type == "MsSqlEnvironment");
            if (sqlEnv == null)
            {
                UpdateProgress(Strings.CreateSubiektDataEnvironment);
                sqlEnv = endPointConfig.Environments.Add("MsSqlEnvironment");
            }
            // The cast throws InvalidCastException if the environment found under that type name
            // carries another config class. Clear drops every earlier keyword, so switching from
            // SQL login to Windows authentication leaves no old user name or password behind. With
            // IsErpSqlWindowsAuth true, only the data source, initial catalog and integrated
            // security remain.
            var connectionStringBuilder = ((MsSqlEnvironmentConfig)sqlEnv.Config).ConnectionStringBuilder;
            connectionStringBuilder.Clear();
            connectionStringBuilder.DataSource = ViewModel.ErpSqlServer;
            connectionStringBuilder.InitialCatalog = ViewModel.ErpCompanyName;
            if (ViewModel.IsErpSqlWindowsAuth)
            {
                connectionStringBuilder.IntegratedSecurity = true;
            }
            else
            {
                connectionStringBuilder.UserID = ViewModel.ErpSqlUserName;
                connectionStringBuilder.Password = ViewModel.ErpSqlUserPassword;
            }

            var sferaEnv = endPointConfig.Environments.Configs.FirstOrDefault(c => c.Type == "SferaEnvironment");
            if (sferaEnv == null)
            {
                UpdateProgress(string.Format(Strings.CreateSubiektSferaEnvironment, "SferaEnvironment"));
                sferaEnv = endPointConfig.Environments.Add("SferaEnvironment");
            }
            var sferaConfig = (SferaEnvironmentConfig)sferaEnv.Config;
            // The Subiekt operator and password are written in both SQL authentication modes,
            // independent of the branch above.
            sferaConfig.Operator = ViewModel.ErpUserName;
            sferaConfig.OperatorPassword = ViewModel.ErpUserPassword;

            // Saving one environment writes the whole configuration, both environments included.
            sferaEnv.Save();
            UpdateProgress(Strings.CompletedSubiektConnectData);
        }

        /// <summary>
        /// Execute is meant to run only after the view model reports that every required connection
        /// field is entered.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return ViewModel.ServiceAllRequiredDataEntered;
        }
    }
}
