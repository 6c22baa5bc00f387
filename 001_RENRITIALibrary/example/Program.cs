using System;
using System.Data;
using System.Security.Principal;
using System.Threading;
using RENRITIA.Library;
using RENRITIA.Library.Security;

namespace RENRITIA.Example
{
    /// <summary>
    /// The library at work on the sample data: the programmes, a user found by logon name, a login
    /// with its roles, and the IDSTRING of an event argument.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Programs programs = new Programs();
            programs.FillAll();
            foreach (DataRow programme in programs.CurrentDataTable.Rows)
                Console.WriteLine("Programme: " + programme["ProgramName"]);

            Users users = new Users();
            users.FillByLoginName("jsmith");
            Console.WriteLine("User jsmith: " + users.FullName + " (" + users.Permission + ")");

            // The sample data's user logs in with its own SQL login.
            PTPrincipal.Login("jsmith", "Smith-2008");
            IPrincipal principal = Thread.CurrentPrincipal;
            Console.WriteLine("Logged in as: " + principal.Identity.Name);
            foreach (string role in new[] { "Administrator", "CaseManager" })
                Console.WriteLine("In role " + role + ": " + principal.IsInRole(role));

            PatientSelectedEventArgs selected = new PatientSelectedEventArgs("123", "Smith", "Jane", new DateTime(1970, 3, 4), "F", "");
            Console.WriteLine(selected.IDSTRING);
        }
    }
}
