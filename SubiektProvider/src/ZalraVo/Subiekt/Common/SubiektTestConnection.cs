/*
 * Tries to start Subiekt through the InsERT objects with stored connection settings and turns a
 * failure into a message for the user. The constructor keeps the seven values and traces them,
 * leaving out both passwords. ConnectToErpOrUserErrorMessage returns null when TryConnectToSubiekt
 * succeeds. On failure it looks up the exception's trailing hex code, falling back to the
 * exception text. It then retries once with the plain operator password.
 */
using Subiekt.Resources;
using System;
using System.Linq;

namespace ZalraVo.Subiekt.Common
{
    public sealed class SubiektTestConnection
    {
        private readonly string _erpSqlServer;
        private readonly string _erpUserName;
        private readonly string _erpUserPassword;
        private readonly string _sqlUserName;
        private readonly string _sqlUserPassword;
        private readonly string _erpCompanyName;
        private readonly bool _sqlWindowsAuth;

        private const int WAREHOUSE_ID = 1;

        private InsERT.Subiekt SubiektObj { get; set; }

        private Action<string> _writeOutput = t => { System.Diagnostics.Trace.TraceInformation(t); };
        private Action<string> _writeUserOutput = t => { System.Diagnostics.Trace.TraceInformation(t); };

        public SubiektTestConnection(string erpSqlServer, string erpUserName, string erpUserPassword, string sqlUserName, string sqlUserPassword, string erpCompanyName, bool sqlWindowsAuth)
        {
            _erpSqlServer = erpSqlServer;
            _erpUserName = erpUserName;
            _erpUserPassword = erpUserPassword;
            _sqlUserName = sqlUserName;
            _sqlUserPassword = sqlUserPassword;
            _erpCompanyName = erpCompanyName;
            _sqlWindowsAuth = sqlWindowsAuth;

            _writeOutput("Seeting Connectiondata sqlServer: " + _erpSqlServer);
            _writeOutput("Seeting Connectiondata erpUserName: " + _erpUserName);
            _writeOutput("Seeting Connectiondata sqlUserName: " + _sqlUserName);
            _writeOutput("Seeting Connectiondata erpCompanyName: " + _erpCompanyName);
            _writeOutput("Seeting Connectiondata sqlWindowsAuth: " + _sqlWindowsAuth.ToString());
        }

        public string ConnectToErpOrUserErrorMessage()
        {
            // Takes the last space-separated word of the message and returns it unchanged if, with
            // 0x removed, it parses as a hex uint. For example, a message ending in 0x1A2B yields
            // 0x1A2B, while one ending in "failed." yields null.
            Func<Exception, string> extractErrorCode = ex =>
            {
                var lastBitStr = ex.Message.Split(' ').Last();
                uint parsed;
                var success = uint.TryParse(lastBitStr.ToLower().Replace("0x", ""), System.Globalization.NumberStyles.HexNumber, null, out parsed);
                if (success)
                    return lastBitStr;
                return null;
            };

            Func<Exception, string> exceptionToUserMessage = ex =>
            {
                return ex.Message.Replace(Environment.NewLine, " ");
            };

            try
            {
                TryConnectToSubiekt();
            }
            catch (Exception ex)
            {
                var errorCode = extractErrorCode(ex);
                // When the lookup yields null, the exception text flattened to one line is used.
                var errorMessage = new SubiektErrorHandling.InsertErrorList().GetDescriptionForErrorCode(errorCode) ?? exceptionToUserMessage(ex);

                // The retry never changes the return value: even if it succeeds, the first error
                // message is returned, and its own failure is only traced.
                try
                {
                    _writeOutput("Attempt to log in with plain password");
                    TryConnectToSubiekt(usePlainPassword: true);
                }
                catch (Exception ex2)
                {
                    System.Diagnostics.Trace.TraceError(ex2.ToString());
                }

                return errorMessage;

            }

            return null;
        }

        /// <summary>
        /// Configures an InsERT.GT object for the Subiekt product with server, database,
        /// authentication and operator, then starts it and closes the started instance again.
        /// Success means no exception was thrown.
        /// </summary>
        private void TryConnectToSubiekt(bool usePlainPassword = false)
        {
            _writeOutput("Creating GT class");
            var gtObj = new InsERT.GT();
            gtObj.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
            _writeOutput("Setting ConnectionData to Database");
            gtObj.Serwer = _erpSqlServer;
            gtObj.Baza = _erpCompanyName;
            _writeOutput("Setting authentication method");
            _writeOutput("Is windows auth: " + _sqlWindowsAuth.ToString());
            // With Windows authentication the SQL user and password are not set at all.
            gtObj.Autentykacja = _sqlWindowsAuth ? InsERT.AutentykacjaEnum.gtaAutentykacjaWindows : InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
            _writeOutput("Setting UserData to Sql");
            if (!_sqlWindowsAuth)
            {
                gtObj.Uzytkownik = _sqlUserName;
                gtObj.UzytkownikHaslo = _sqlUserPassword;
            }
            _writeOutput("Setting UserData to Subiekt");
            gtObj.Operator = _erpUserName;
            // By default the operator password goes through Dodatki.Szyfruj; the plain form is
            // used only on the retry.
            if (usePlainPassword)
            {
                gtObj.OperatorHaslo = _erpUserPassword;
            }
            else
            {
                gtObj.OperatorHaslo = new InsERT.Dodatki().Szyfruj(_erpUserPassword);
            }

            _writeOutput("Starting Sfera");

            // The result is cast to InsERT.Subiekt; null counts as a failed connection.
            InsERT.Subiekt sfera = (InsERT.Subiekt)gtObj.Uruchom(2, 4);
            try
            {
                _writeOutput("Connected to Sfera");
                if (sfera == null)
                {
                    throw new InvalidOperationException("Cannot connect to Subiekt.");
                }
                _writeOutput("Setting Warehosue ID");
                // Setting MagazynId to WAREHOUSE_ID (1) is the last step, so an error there also
                // fails the connection.
                sfera.MagazynId = WAREHOUSE_ID;
                _writeOutput("Connected to Subiekt");
            }
            finally
            {
                // Zakoncz runs in finally, so the started instance is closed on success and
                // failure alike.
                if (sfera != null)
                    sfera.Zakoncz();
            }
        }
    }
}
