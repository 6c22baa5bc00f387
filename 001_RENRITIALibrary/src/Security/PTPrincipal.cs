using System;
using System.Security.Principal;
using System.Threading;

namespace RENRITIA.Library.Security
{
  /// <summary>
  /// The current user's principal: logs in through PTIdentity and answers role checks from it.
  /// </summary>
  [Serializable()]
  public class PTPrincipal : IPrincipal
  {
    private readonly PTIdentity _identity;

    private PTPrincipal(PTIdentity identity)
    {
      _identity = identity;
    }

    public IIdentity Identity
    {
      get { return _identity; }
    }

    public bool IsInRole(string role)
    {
      return _identity.IsInRole(role);
    }

    /// <summary>
    /// Makes the identity that the logon id and password fetch the current principal, and returns
    /// whether it is authenticated. A wrong password throws the SqlException of the failed open.
    /// </summary>
    public static bool Login(string logonId, string password)
    {
      PTIdentity identity = PTIdentity.GetIdentity(logonId, password);
      Thread.CurrentPrincipal = new PTPrincipal(identity);
      return identity.IsAuthenticated;
    }

    /// <summary>
    /// Puts an unauthenticated identity in the current principal's place.
    /// </summary>
    public static void Logout()
    {
      Thread.CurrentPrincipal = new PTPrincipal(PTIdentity.UnauthenticatedIdentity());
    }
  }
}
