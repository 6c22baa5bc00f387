/*
 * Checks Database's two connection strings under three configuration files. Also checks the
 * IDSTRING that four patient event argument types build from a patient's details.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using RENRITIA;
using RENRITIA.Library;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Holds a semicolon and an apostrophe, which connection string syntax treats specially.
        /// Reading the password back through SqlConnectionStringBuilder shows it was quoted rather
        /// than split.
        /// </summary>
        private const string Password = "p;w'd";

        /// <summary>
        /// Database's connection strings as a program configured by that file would see them.
        /// </summary>
        private static string[] ConnectionsUnder(string configurationFile)
        {
            // A domain reads one configuration file, so each file gets a new domain, with this
            // domain's base directory as its application base.
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = configurationFile;
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(configurationFile), null, setup);
            try
            {
                // ReadConnections runs inside the new domain, and the string array comes back
                // through that domain's data store. Unload in finally drops the domain even when
                // reading throws.
                domain.DoCallBack(ReadConnections);
                return (string[])domain.GetData("connections");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void ReadConnections()
        {
            // Index 0 holds the CRM string; index 1 holds the Security string for the given user
            // and password.
            AppDomain.CurrentDomain.SetData("connections", new[] { Database.CRMConnection, Database.SecurityConnection("jsmith", Password) });
        }

        [Fact]
        public void ConnectionStringsFollowTheAuthenticationType()
        {
            string[] csla = ConnectionsUnder(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            Assert.Equal("Data Source=127.0.0.1,14331;Initial Catalog=CRM;User ID=resultsetbuilder;Password=Rsb-2008;Integrated Security=SSPI;", csla[0]);
            SqlConnectionStringBuilder login = new SqlConnectionStringBuilder(csla[1]);
            Assert.Equal(new[] { "Security", "jsmith", Password }, new[] { login.InitialCatalog, login.UserID, login.Password });

            // This file gives integrated security for CRM, yet the Security string still carries
            // the user and password passed in.
            string[] configured = ConnectionsUnder(Path.Combine(SqlServerTest.Root, "tests", "data", "Configured.config"));
            Assert.Equal("Data Source=127.0.0.1,14331;Initial Catalog=CRM;Integrated Security=SSPI;", configured[0]);
            login = new SqlConnectionStringBuilder(configured[1]);
            Assert.Equal(new[] { "jsmith", Password }, new[] { login.UserID, login.Password });

            // Here the Security string carries no user or password, only integrated security.
            string[] windows = ConnectionsUnder(Path.Combine(SqlServerTest.Root, "tests", "data", "Windows.config"));
            Assert.Equal("Data Source=127.0.0.1,14331;Initial Catalog=Security;Integrated Security=SSPI;", windows[1]);
        }

        [Theory]
        [InlineData(typeof(PatientSelectedEventArgs))]
        [InlineData(typeof(NewCallEventArgs))]
        [InlineData(typeof(PatientAddedEventArgs))]
        [InlineData(typeof(CallSelectedEventArgs))]
        public void IdStringNamesThePatientAndTheBirthdateOrUnknown(Type type)
        {
            DateTime birthdate = new DateTime(1970, 3, 4);
            Assert.Equal("MRN: 123, Name: Smith, Jane, Gender: F, Birthdate: " + birthdate.ToShortDateString(), IdString(type, birthdate));
            Assert.Equal("MRN: 123, Name: Smith, Jane, Gender: F, Birthdate: Unknown", IdString(type, DateTime.MinValue));
        }

        private static string IdString(Type type, DateTime birthdate)
        {
            // CallSelectedEventArgs takes a Guid first and no trailing string; the others end with
            // an empty string after the gender. The fields run MRN, surname, given name,
            // birthdate, gender, and DateTime.MinValue must print as Unknown.
            object[] arguments = type == typeof(CallSelectedEventArgs)
                ? new object[] { Guid.NewGuid(), "123", "Smith", "Jane", birthdate, "F" }
                : new object[] { "123", "Smith", "Jane", birthdate, "F", "" };
            object args = Activator.CreateInstance(type, arguments);
            return (string)type.GetField("IDSTRING").GetValue(args);
        }
    }
}
