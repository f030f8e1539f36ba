/*
 * Fills ViewModel.ErpOperators with the user names stored in the selected company database.
 * Execute reads surname and first name from pd_Uzytkownik through DoConnectionJob, which uses the
 * same server and authentication fields as the company listing. It then replaces the collection's
 * contents.
 */
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace CloudStairsClientConfigUi.Commands.SimpleCommands
{
    public class ListErpOperatorsCommand : CommandBase<SubiektConnectionViewModel>
    {
        public ListErpOperatorsCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs) { }

        public override void Execute(object parameter)
        {            
            UpdateProgress(Strings.GetSubiektOperatorList);
            List<string> erpOperators = new List<string>();
            // Any connection or query error is swallowed; the collection then receives only the
            // names read before the error, usually none.
            try
            {
                // Without a selected company no query runs and the operator list is simply
                // cleared.
                if (!string.IsNullOrWhiteSpace(ViewModel.ErpCompanyName))
                {

                    DoConnectionJob(conn =>
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            // Under SQL Server's default null handling, a NULL surname or first
                            // name makes the whole concatenation NULL.
                            cmd.CommandText = "select uz_Nazwisko + ' ' + uz_Imie as [name] from pd_Uzytkownik";
                            using (var reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // A NULL comes back as DBNull, whose text is empty, so that
                                    // operator is added as an empty string; Trim drops the padding
                                    // space, e.g. an empty first name gives just the surname.
                                    var erpOperatorName = (reader["name"] ?? "").ToString().Trim();
                                    erpOperators.Add(erpOperatorName);
                                }
                            }
                        }
                    },
                    ViewModel.ErpCompanyName);
                }
            }
            catch (Exception) { }

            ViewModel.ErpOperators.Clear();
            foreach (var item in erpOperators)
            {
                ViewModel.ErpOperators.Add(item);
            }
        }

        public override bool CanExecute(object parameter)
        {
            return ViewModel.BackendAllRequiredDataEntered;
        }

        /// <summary>
        /// Same construction as in ListErpCompaniesCommand: 30-second timeout, a Windows or SQL
        /// login from the view model, and the given database as initial catalog when not empty.
        /// </summary>
        private void DoConnectionJob(Action<SqlConnection> job, string database = null)
        { 
        var connectionStringBuilder = new SqlConnectionStringBuilder();
            connectionStringBuilder.DataSource = ViewModel.ErpSqlServer;
            connectionStringBuilder.ConnectTimeout = 30;
            if (ViewModel.IsErpSqlWindowsAuth)
            {
                connectionStringBuilder.IntegratedSecurity = true;
            }
            else
            {
                connectionStringBuilder.UserID = ViewModel.ErpSqlUserName;
                connectionStringBuilder.Password = ViewModel.ErpSqlUserPassword;
            }

            if (!string.IsNullOrEmpty(database))
            {
                connectionStringBuilder.InitialCatalog = database;
            }

            using (SqlConnection connection = new SqlConnection(connectionStringBuilder.ToString()))
            {
                connection.Open();
                job(connection);
            }
        }
    }
}
