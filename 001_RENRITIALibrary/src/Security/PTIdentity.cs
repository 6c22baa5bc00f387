using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace RENRITIA.Library.Security
{
  /// <summary>
  /// Represent the identity of a user.
  /// </summary>
  [Serializable()]
  public class PTIdentity : Csla.ReadOnlyBase<PTIdentity>, IIdentity
  {
    private string _logonid = string.Empty;
    private string _name = string.Empty;
    private string _password = string.Empty;
    private List<string> _roles = new List<string>();

    #region CslaIdentity

    #region IIdentity
    public string AuthenticationType
    {
      get { return Csla.ApplicationContext.AuthenticationType; }
    }

    private bool _isAuthenticated;
    public bool IsAuthenticated
    {
      get { return _isAuthenticated; }
    }

    public string Name
    {
      get { return _name; }
    }
    #endregion

    public string LogonId
    {
      get { return _logonid; }
    }

    public string Password
    {
      get { return _password; }
    }

    /// <summary>
    /// The id value is the display name loaded by the login procedure, not the logon id.
    /// </summary>
    protected override object GetIdValue()
    {
      return _name;
    }
    #region IsInRole
    /// <summary>
    /// Verifies role membership for the identity.
    /// </summary>
    /// <param name="role">
    /// Role name to check.
    /// </param>
    internal bool IsInRole(string role)
    {
      // This is an exact, case-sensitive match against the loaded role names. The list is empty
      // unless a fetch succeeded.
      return _roles.Contains(role);
    }
    #endregion
    #endregion

    #region Factory

    public PTIdentity() 
    {
      // A bare new identity is not authenticated until a fetch loads it. DataPortal_Fetch and
      // UnauthenticatedIdentity set the real value.
      _isAuthenticated = false;
    }

    /// <summary>
    /// Returns an unauthenticated identity.
    /// </summary>
    internal static PTIdentity UnauthenticatedIdentity()
    {
      PTIdentity identity = new PTIdentity();
      identity._isAuthenticated = false;
      return identity;
    }

    /// <summary>
    /// Gets an identity based on the user's credentials.
    /// </summary>
    /// <param name="logonid">Logon id to authenticate</param>
    /// <param name="password">Password to verify</param>
    internal static PTIdentity GetIdentity(string logonid, string password)
    {
      return Csla.DataPortal.Fetch<PTIdentity>(new Criteria(logonid, password));
    }

    #endregion

    #region DataPortal

    [Serializable()]
    private class Criteria
    {
      private string _logonid;
      private string _password;

      public string LogonId
      {
        get { return _logonid; }
      }

      public string Password
      {
        get { return _password; }
      }

      public Criteria(string logonid, string password)
      {
        _logonid = logonid;
        _password = password;
      }
    }
    private void DataPortal_Fetch(Criteria criteria)
    {
      // The logon id and password are passed to Database.SecurityConnection to build the
      // connection string. A failure at Open propagates out, and the else branch below is never
      // reached.
      using (var cn = new System.Data.SqlClient.SqlConnection(Database.SecurityConnection(criteria.LogonId, criteria.Password)))
      {
        cn.Open();

        using (var command = cn.CreateCommand())
        {
          command.CommandText = "Login";
          command.CommandType = System.Data.CommandType.StoredProcedure;
          command.Parameters.AddWithValue("@LogonId", criteria.LogonId);

          using (var reader = command.ExecuteReader())
          {
            if (reader.Read())
            {
              // success, load the identity
              _logonid = criteria.LogonId;
              _password = criteria.Password;
              // Column 0 of the first row is the display name. A NULL there makes GetString throw.
              _name = reader.GetString(0);
              _isAuthenticated = true;

              // Roles come from the second result set, one per row in column 0. Without that set
              // the role list stays empty.
              if (reader.NextResult())
              {
                while (reader.Read())
                  _roles.Add(reader.GetString(0));
              }
            }
            else
            {
              // failure, clear the identity
              _logonid = string.Empty;
              _password = string.Empty;
              _isAuthenticated = false;
              // Failure also clears the roles, so an instance keeps none from an earlier fetch.
              _roles.Clear();
            }
          }
        }
      }
    }

    #endregion
  }
}
