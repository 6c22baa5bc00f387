-- The CRM database: the tables behind RENRITIA.Library's business objects, with the columns,
-- types, lengths and keys that their field tables give.
CREATE DATABASE CRM
GO
USE CRM
GO
CREATE TABLE dbo.Programs (
    ProgramName varchar(50) NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.Users (
    LogonName varchar(50) NOT NULL PRIMARY KEY,
    FullName varchar(50) NULL,
    Permission varchar(10) NULL
);

CREATE TABLE dbo.EntityProgram (
    MRN varchar(36) NOT NULL,
    EnrolledProgram varchar(50) NOT NULL,
    CaseManager varchar(50) NULL,
    CONSTRAINT PK_EntityProgram PRIMARY KEY (MRN, EnrolledProgram)
);

CREATE TABLE dbo.ResultSubcategories (
    SubcategoryID uniqueidentifier NOT NULL PRIMARY KEY,
    CategoryID varchar(10) NULL,
    Description varchar(50) NULL
);

CREATE TABLE dbo.Visits (
    VisitID char(15) NULL,
    MRN varchar(36) NULL,
    PatientClass char(1) NULL,
    AdmissionType char(2) NULL,
    AdmitDate datetime NULL,
    Service varchar(10) NULL,
    Clinic varchar(50) NULL,
    PatientType varchar(6) NULL,
    FinancialClass varchar(50) NULL,
    CurrLocation varchar(12) NULL
);

CREATE TABLE dbo.ResultSetDefs (
    ResultSetId uniqueidentifier NOT NULL PRIMARY KEY,
    ProgramName varchar(50) NULL,
    SetName varchar(50) NULL,
    XmlSchema varchar(max) NULL
);

CREATE TABLE dbo.ResultDefs (
    ResultDefId uniqueidentifier NOT NULL PRIMARY KEY,
    ResultSetID uniqueidentifier NOT NULL REFERENCES dbo.ResultSetDefs (ResultSetId),
    ResultCategory varchar(50) NULL,
    ResultSubcategory varchar(50) NULL,
    ResultName varchar(50) NULL,
    ResultDatatype varchar(50) NULL,
    ResultUnits varchar(50) NULL,
    OccurrencePattern varchar(50) NULL,
    OccurrenceValue int NULL,
    Seq int NULL
);
GO
