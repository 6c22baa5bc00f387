-- Sample data: the Result Set Builder's login, one programme, one result set with items in two
-- categories, and one user with a login and two roles.
CREATE LOGIN resultsetbuilder WITH PASSWORD = 'Rsb-2008'
GO
CREATE LOGIN jsmith WITH PASSWORD = 'Smith-2008'
GO
USE CRM
GO
CREATE USER resultsetbuilder FOR LOGIN resultsetbuilder
GO
GRANT SELECT, INSERT, UPDATE ON SCHEMA::dbo TO resultsetbuilder
GO
INSERT INTO dbo.Programs (ProgramName) VALUES ('Diabetes');

INSERT INTO dbo.Users (LogonName, FullName, Permission) VALUES ('jsmith', 'Jane Smith', 'Admin');

INSERT INTO dbo.ResultSetDefs (ResultSetId, ProgramName, SetName, XmlSchema)
VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3301', 'Diabetes', 'QuarterlyReview', NULL);

INSERT INTO dbo.ResultDefs (ResultDefId, ResultSetID, ResultCategory, ResultSubcategory, ResultName, ResultDatatype, ResultUnits, OccurrencePattern, OccurrenceValue, Seq)
VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3311', '3F2504E0-4F89-11D3-9A0C-0305E82C3301', 'Labs', 'Blood', 'HbA1c', 'decimal', '%', 'q#month', 3, 1),
       ('3F2504E0-4F89-11D3-9A0C-0305E82C3312', '3F2504E0-4F89-11D3-9A0C-0305E82C3301', 'Labs', 'Blood', 'FastingGlucose', 'int', 'mg/dL', 'qvisit', 1, 2),
       ('3F2504E0-4F89-11D3-9A0C-0305E82C3313', '3F2504E0-4F89-11D3-9A0C-0305E82C3301', 'Vitals', 'Measurements', 'Weight', 'double', 'kg', 'qvisit', 1, 3),
       ('3F2504E0-4F89-11D3-9A0C-0305E82C3314', '3F2504E0-4F89-11D3-9A0C-0305E82C3301', 'Vitals', 'Measurements', 'Systolic', 'int', 'mmHg', 'qvisit', 1, 4);
GO
USE Security
GO
CREATE USER jsmith FOR LOGIN jsmith
GO
INSERT INTO dbo.Users (LogonId, DisplayName) VALUES ('jsmith', 'Jane Smith');

INSERT INTO dbo.UserRoles (LogonId, RoleName) VALUES ('jsmith', 'Administrator'), ('jsmith', 'CaseManager');
GO
