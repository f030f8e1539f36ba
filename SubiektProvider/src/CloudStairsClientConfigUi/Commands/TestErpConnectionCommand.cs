/*
 * Tests a full Subiekt login, not just SQL access. It passes the server, the Subiekt operator and
 * SQL credentials, the company and the authentication mode from the view model to
 * SubiektConnection.TestConnection. A false result becomes an ApplicationException with
 * Strings.UnableConnectToSubiekt; that and any exception from the call are traced and rethrown.
 */
using Subiekt.Domain;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System;

namespace CloudStairsClientConfigUi.Commands
{
    public class TestErpConnectionCommand: CommandBase<SubiektConnectionViewModel>
    {
        public TestErpConnectionCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs)
        {
        }

        public override void Execute(object parameter)
        {
            UpdateProgress(Strings.SubiektConnectionTest);
            var subiektConnection = new SubiektConnection();

            try
            {
                if (!subiektConnection.TestConnection(
                    ViewModel.ErpSqlServer, 
                    ViewModel.ErpUserName, 
                    ViewModel.ErpUserPassword, 
                    ViewModel.ErpSqlUserName, 
                    ViewModel.ErpSqlUserPassword,
                    ViewModel.ErpCompanyName,
                    ViewModel.IsErpSqlWindowsAuth))
                {
                    throw new ApplicationException(Strings.UnableConnectToSubiekt);
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                // A bare throw keeps the original stack trace, so callers see the failure from its
                // source.
                throw;
            }
        }

        public override bool CanExecute(object parameter)
        {
            // Unlike the SQL-only commands, this one depends on ServiceAllRequiredDataEntered.
            return ViewModel.ServiceAllRequiredDataEntered;
        }
    }
}
