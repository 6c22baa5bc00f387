using System.Configuration;
using System.Data.Common;
using Csla;

namespace RENRITIA.Library
{
	public static class Database
	{

		//The purpose of these two functions is two-fold, and very useful.
		//1.) Since connectionstrings use semicolons (;), they can interpret quotes as part of the user id.  It's better to separate
		//    the user id from the database.
		//2.) If desired, you may change which id we use for the saving and updating procedures buy changing the string returned by 
		//    this function, i.e., / return "SuperUserId"; / That way elevated permission Ids can access the save and update sprocs.

		public static string CRMConnection
		{
			// The suffix follows one semicolon, whether or not the configured string ends with
			// one. A missing entry throws NullReferenceException.
			get
			{
				//pull up the connection string out of the configuration file:
				string connectionstring =
					System.Configuration.ConfigurationManager.ConnectionStrings["CRM"].ConnectionString;

				//add any other user given variables..
				connectionstring = connectionstring.TrimEnd(';') + ";Integrated Security=SSPI;";

				//return it.
				return connectionstring;
			}
		}

        /// <summary>
        /// Any other authentication type returns the configured string unchanged.
        /// </summary>
        public static string SecurityConnection(string LogonId, string Password)
        {
			//pull up the connection string out of the configuration file:
			string connectionstring = 
                System.Configuration.ConfigurationManager.ConnectionStrings["Security"].ConnectionString;

			//add any other user given variables..
			switch(ApplicationContext.AuthenticationType)
			{
				case("Csla"):
					// The builder replaces any existing User ID and Password and quotes values
					// that contain semicolons or quotes.
					DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
					builder.ConnectionString = connectionstring;
					builder["User ID"] = LogonId;
					builder["Password"] = Password;
					connectionstring = builder.ConnectionString;
					break;
				case("Windows"):
					connectionstring = connectionstring.TrimEnd(';') + ";Integrated Security=SSPI;";
					break;
			}

			//return it.
			return connectionstring;
		}
	}
}
