// Stand-in for CSLA .NET's ApplicationContext, written from this repository's callers
// (Database.SecurityConnection, PTIdentity): the settings read from the configuration file.
using System.Configuration;

namespace Csla
{
    public static class ApplicationContext
    {
        /// <summary>
        /// The appSettings value "CslaAuthentication"; "Csla" when the file has none.
        /// </summary>
        public static string AuthenticationType
        {
            get { return ConfigurationManager.AppSettings["CslaAuthentication"] ?? "Csla"; }
        }
    }
}
