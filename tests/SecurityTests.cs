/*
 * Tests of the security classes against the database that the base class starts for each test.
 * They cover loading a user by login name, logging in so that the thread's principal carries the
 * display name and roles, and logging out or failing to log in, which leaves an unauthenticated
 * principal.
 */
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Threading;
using RENRITIA.Library;
using RENRITIA.Library.Security;
using Xunit;

namespace Tests
{
    public class SecurityTests : SqlServerTest
    {
        [Fact]
        public void FillByLoginNameLoadsThatUserOrNone()
        {
            Users users = new Users();
            users.FillByLoginName("jsmith");
            Assert.Equal(1, users.CurrentDataTable.Rows.Count);
            Assert.Equal("Jane Smith", users.FullName);
            // Refilling the same object with an unknown login is expected to leave no rows, so the
            // earlier user is not kept.
            users.FillByLoginName("nobody");
            Assert.Equal(0, users.CurrentDataTable.Rows.Count);
        }

        [Fact]
        public void LoginLoadsTheDisplayNameAndTheRoles()
        {
            Assert.True(PTPrincipal.Login("jsmith", "Smith-2008"));
            // Login is expected to put its principal on the current thread, which is where these
            // checks read it.
            IPrincipal principal = Thread.CurrentPrincipal;
            Assert.Equal("Jane Smith", principal.Identity.Name);
            Assert.True(principal.IsInRole("Administrator"));
            Assert.True(principal.IsInRole("CaseManager"));
            // Role checks are case-sensitive, so a lowercase role name must not match.
            Assert.False(principal.IsInRole("administrator"));

            PTPrincipal.Logout();
            Assert.False(Thread.CurrentPrincipal.Identity.IsAuthenticated);
            Assert.False(Thread.CurrentPrincipal.IsInRole("Administrator"));
        }

        [Fact]
        public void AWrongPasswordFailsAtOpenAndALogonIdTheProcedureDoesNotKnowIsNotAuthenticated()
        {
            // A wrong password is expected to throw when the connection opens, not to return
            // false. A login the procedure doesn't know returns false instead.
            Assert.Throws<SqlException>(() => PTPrincipal.Login("jsmith", "wrong"));
            Assert.False(PTPrincipal.Login("stranger", "Stranger-2008"));
            Assert.False(Thread.CurrentPrincipal.Identity.IsAuthenticated);
            Assert.False(Thread.CurrentPrincipal.IsInRole("Administrator"));
            // A newly constructed identity starts unauthenticated.
            Assert.False(new PTIdentity().IsAuthenticated);
        }
    }
}
