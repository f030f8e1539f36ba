/*
 * Finds which databases on the configured SQL server hold Subiekt company data and publishes their
 * names in ViewModel.ErpCompanyNames. Execute first lists every database except the four system
 * ones over a server-level connection. It then opens a separate connection to each one and counts
 * user tables named like dw__Dokument; any database with a match is kept. DoConnectionJob builds
 * each connection from the view model's server and authentication fields as they stand when
 * Execute runs.
 */
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace CloudStairsClientConfigUi.Commands.SimpleCommands
{
    public class ListErpCompaniesCommand : CommandBase<SubiektConnectionViewModel>
    {
        public ListErpCompaniesCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs) { }

        public override void Execute(object parameter)
        {
            UpdateProgress(Strings.GetSubiektCompanyList);
            List<string> databasesToCheck = new List<string>();
            // A failure here, such as a refused login, is not caught and leaves ErpCompanyNames
            // unchanged.
            DoConnectionJob(conn =>
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT name FROM sys.databases where name NOT IN ('master', 'model', 'tempdb', 'msdb')";
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string dbName = (reader["name"] ?? "").ToString();
                            databasesToCheck.Add(dbName);
                        }
                    }
                }
            });

            List<string> erpDatabases = new List<string>();
            foreach (var dbName in databasesToCheck)
            {
                // A database that cannot be opened or queried is traced and skipped, so one bad
                // database does not stop the scan.
                try
                {
                    DoConnectionJob(conn =>
                    {

                        using (var cmd = conn.CreateCommand())
                        {
                            // Each underscore in the LIKE pattern matches any one character, so
                            // names such as dwABDokument also count.
                            cmd.CommandText = "select count(1) from sys.tables where name like 'dw__Dokument' and type = 'U'";
                            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                            {
                                erpDatabases.Add(dbName);
                            }
                        }
                    },
                    dbName);
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.TraceError("error while processing '" + dbName + "': " + e.ToString());
                }
            }

            // The collection is rebuilt only after every check has run, so it ends empty when no
            // database matches.
            ViewModel.ErpCompanyNames.Clear();
            foreach (var item in erpDatabases)
            {
                ViewModel.ErpCompanyNames.Add(item);
            }
        }

        public override bool CanExecute(object parameter)
        {
            return ViewModel.BackendAllRequiredDataEntered;
        }

        /// <summary>
        /// Opens a connection with a 30-second connect timeout and the chosen authentication, runs
        /// job on it and then disposes it. Without a database, the connection uses the login's
        /// default database.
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
