-- The tests' own data beside the sample data: a second programme, a second result set to move to,
-- its items stored out of Seq order, and a login that the Security database's Login procedure
-- does not know.
CREATE LOGIN stranger WITH PASSWORD = 'Stranger-2008'
GO
USE CRM
GO
INSERT INTO dbo.Programs (ProgramName) VALUES ('Asthma');

INSERT INTO dbo.ResultSetDefs (ResultSetId, ProgramName, SetName, XmlSchema)
VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3302', 'Diabetes', 'AnnualReview', NULL);

INSERT INTO dbo.ResultDefs (ResultDefId, ResultSetID, ResultCategory, ResultSubcategory, ResultName, ResultDatatype, ResultUnits, OccurrencePattern, OccurrenceValue, Seq)
VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3323', '3F2504E0-4F89-11D3-9A0C-0305E82C3302', 'Exams', 'Feet', 'Monofilament', 'boolean', '', 'q#year', 1, 3),
       ('3F2504E0-4F89-11D3-9A0C-0305E82C3321', '3F2504E0-4F89-11D3-9A0C-0305E82C3302', 'Labs', 'Urine', 'Microalbumin', 'int', 'mg/L', '@#years', 1, 1),
       ('3F2504E0-4F89-11D3-9A0C-0305E82C3322', '3F2504E0-4F89-11D3-9A0C-0305E82C3302', 'Exams', 'Eyes', 'Retinopathy', 'boolean', '', 'q#year', 1, 2);
GO
