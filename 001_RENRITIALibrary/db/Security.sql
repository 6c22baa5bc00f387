-- The Security database: who may log in, their display names and roles, and the Login procedure
-- that PTIdentity runs with the user's own SQL login.
CREATE DATABASE Security
GO
USE Security
GO
CREATE TABLE dbo.Users (
    LogonId varchar(50) NOT NULL PRIMARY KEY,
    DisplayName varchar(100) NOT NULL
);

CREATE TABLE dbo.UserRoles (
    LogonId varchar(50) NOT NULL REFERENCES dbo.Users (LogonId),
    RoleName varchar(50) NOT NULL,
    CONSTRAINT PK_UserRoles PRIMARY KEY (LogonId, RoleName)
);
GO
-- First result set: the display name; second: one role a row. No row for an unknown logon id.
CREATE PROCEDURE dbo.Login
    @LogonId varchar(50)
AS
BEGIN
    SELECT DisplayName FROM dbo.Users WHERE LogonId = @LogonId;
    SELECT RoleName FROM dbo.UserRoles WHERE LogonId = @LogonId;
END
GO
GRANT EXECUTE ON dbo.Login TO public
GO
