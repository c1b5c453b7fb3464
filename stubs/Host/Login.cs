// Stand-in for the ERP host's login object and sign-in: no sign-in dialog and no host. The login object
// gives the database connection string in the host's form, taken from the setting U8DbConnection.
using System.Configuration;

namespace U8Login
{
    public class clsLogin
    {
        /// <summary>Provider=…;&lt;SqlClient connection string&gt;</summary>
        public string DbConnection
        {
            get { return ConfigurationManager.AppSettings["U8DbConnection"]; }
        }
    }
}

namespace UFSoft.U8.Framework.Login.UI
{
    public class LoginService
    {
        public U8Login.clsLogin Login()
        {
            return new U8Login.clsLogin();
        }
    }
}
