/*
 * Tests Subiekt connection settings. It first creates a VBScript script host through COM, lets
 * subscribers adjust it, and loads a bundled script into it. It then runs a separate connection
 * test. Success returns true, and any error text is rethrown as an exception.
 */
using Subiekt.Properties;
using System;
using ZalraVo.Subiekt.Common;

namespace Subiekt.Domain
{
    public class SubiektConnection
    {
        public event Action<Object> OnScriptControlConstructed;

        public bool TestConnection(string host, string user, string password, string dbUser, string dbPassword, string database, bool authMode)
        {



            // The host object is created from the CLSID and used late-bound through dynamic, so
            // member names are only checked at run time.
            dynamic sc = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("0E59F1D5-1FBE-11D0-8FF2-00A0D10038BC")));

            sc.Language = "vbscript";

            sc.AllowUI = false;
            sc.Timeout = -1;

            // Subscribers receive the host after its settings are applied but before any script
            // code is added.
            if (OnScriptControlConstructed != null)
            {
                OnScriptControlConstructed(sc);
            }

            sc.AddCode(Properties.Resources.ConnectSubiektTest);
            SubiektTestConnection testConnection = new SubiektTestConnection(host, user, password, dbUser, dbPassword, database, authMode);
            var errorTest = testConnection.ConnectToErpOrUserErrorMessage();
            // A null or empty message means success. Any text becomes an ApplicationException, so
            // the method never returns false.
            if (!string.IsNullOrEmpty(errorTest))
            {
                throw new ApplicationException(errorTest);
            }
            return true;



        }
    }




}
