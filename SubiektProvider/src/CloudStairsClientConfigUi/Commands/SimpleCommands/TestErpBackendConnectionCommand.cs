/*
 * Checks that the SQL server named in the view model accepts a login with the chosen Windows or
 * SQL authentication, without selecting a database. Execute only opens and closes a connection.
 * Success is reported as progress. Failure is traced and rethrown as an ApplicationException
 * carrying Strings.UnableConnectToSqlData, with the original error as inner exception.
 */
using Subiekt.Domain;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System;
using System.Data.SqlClient;

namespace CloudStairsClientConfigUi.Commands.SimpleCommands
{
    public class TestErpBackendConnectionCommand : CommandBase<SubiektConnectionViewModel>
    {
        public TestErpBackendConnectionCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs) { }

        public override void Execute(object parameter)
        {
            UpdateProgress(Strings.SubiektConnectionTest);
            var subiektConnection = new SubiektConnection();

            var connectionStringBuilder = new SqlConnectionStringBuilder();
            connectionStringBuilder.DataSource = ViewModel.ErpSqlServer;
            // The 30-second connect timeout bounds how long an unreachable server blocks this
            // step.
            connectionStringBuilder.ConnectTimeout = 30;
            if(ViewModel.IsErpSqlWindowsAuth)
            {
                connectionStringBuilder.IntegratedSecurity = true;
            }
            else
            {
                connectionStringBuilder.UserID = ViewModel.ErpSqlUserName;
                connectionStringBuilder.Password = ViewModel.ErpSqlUserPassword;
            }

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionStringBuilder.ToString()))
                {
                    // Opening is the whole test; the connection is disposed at once and no query
                    // runs.
                    connection.Open();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                throw new ApplicationException(Strings.UnableConnectToSqlData, ex);
            }
            UpdateProgress(Strings.SuccessfulConnectToSqlData);
        }

        public override bool CanExecute(object parameter)
        {
            return ViewModel.BackendAllRequiredDataEntered;
        }
    }
}
