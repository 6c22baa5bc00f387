/*
 * Checks the library's business objects against the test database. Two tests fill from seeded
 * rows, and a theory adds a row to each of seven tables, saves it, and reads it back through a
 * second, fresh object of the same type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MicroFour.StrataFrame.Business;
using RENRITIA.Library;
using Xunit;

namespace Tests
{
    public class LibraryDataTests : SqlServerTest
    {

        [Fact]
        public void ProgramsFillAllLoadsEveryProgramme()
        {
            Programs programs = new Programs();
            programs.FillAll();
            // The names must come back in exactly this order, so this check also covers the order
            // in which FillAll reads them.
            Assert.Equal(new object[] { "Diabetes", "Asthma" }, programs.CurrentDataTable.Rows.Cast<DataRow>().Select(r => r["ProgramName"]));
        }

        [Fact]
        public void FillByPrimaryKeySortedBySeqLoadsOneSetsItemsInSeqOrder()
        {
            ResultDefs items = new ResultDefs();
            items.FillByPrimaryKeySortedBySeq(AnnualReview);
            // Seq values of 1, 2, 3 in row order show the sort; the next check shows that no row
            // of another set slipped in.
            Assert.Equal(new[] { 1, 2, 3 }, items.CurrentDataTable.Rows.Cast<DataRow>().Select(r => (int)r["Seq"]));
            Assert.All(items.CurrentDataTable.Rows.Cast<DataRow>(), r => Assert.Equal(AnnualReview, r["ResultSetID"]));
        }

        /// <summary>
        /// Each case is a type with a parameterless constructor, then name, value pairs whose names
        /// serve as both the type's property names and its table's column names. New Guids give
        /// each run fresh keys, and the 9000-character schema checks that a long value comes back
        /// whole.
        /// </summary>
        public static IEnumerable<object[]> NewRows()
        {
            yield return new object[] { typeof(Programs), new object[] { "ProgramName", "Hypertension" } };
            yield return new object[] { typeof(Users), new object[] { "LogonName", "mjones", "FullName", "Mary Jones", "Permission", "User" } };
            yield return new object[] { typeof(EntityProgram), new object[] { "MRN", "000123", "EnrolledProgram", "Diabetes", "CaseManager", "jsmith" } };
            yield return new object[] { typeof(ResultSubcategories), new object[] { "SubcategoryID", Guid.NewGuid(), "CategoryID", "Labs", "Description", "Blood" } };
            yield return new object[] { typeof(VisitsForEntity), new object[] { "VisitID", "V00000000000001", "MRN", "000123", "PatientClass", "I", "AdmissionType", "EL",
                "AdmitDate", new DateTime(2008, 3, 4, 10, 30, 0), "Service", "MED", "Clinic", "Diabetes Clinic", "PatientType", "IN", "FinancialClass", "Medicare", "CurrLocation", "4W-12" } };
            yield return new object[] { typeof(ResultSetDefs), new object[] { "ResultSetId", Guid.NewGuid(), "ProgramName", "Diabetes", "SetName", "Baseline", "XmlSchema", new string('x', 9000) } };
            yield return new object[] { typeof(ResultDefs), new object[] { "ResultDefId", Guid.NewGuid(), "ResultSetID", QuarterlyReview, "ResultCategory", "Labs", "ResultSubcategory", "Blood",
                "ResultName", "Creatinine", "ResultDatatype", "decimal", "ResultUnits", "mg/dL", "OccurrencePattern", "qvisit", "OccurrenceValue", 2, "Seq", 5 } };
        }

        /// <summary>
        /// The fields come as name, value pairs; the first names the row.
        /// </summary>
        [Theory, MemberData(nameof(NewRows))]
        public void ANewRowIsSavedToItsTableAndReadBack(Type type, object[] fields)
        {
            BusinessLayer added = (BusinessLayer)Activator.CreateInstance(type);
            // Add stands the object on the new row, so the properties set next fill that row.
            added.Add();
            for (int i = 0; i < fields.Length; i += 2)
                type.GetProperty((string)fields[i]).SetValue(added, fields[i + 1]);
            Assert.True(added.Save());

            BusinessLayer read = (BusinessLayer)Activator.CreateInstance(type);
            // A second object reads the row back, so nothing can come from the saving object's own
            // table. The first pair's name is the column searched, and its value is the parameter.
            using (SqlCommand command = new SqlCommand("SELECT * FROM " + read.TableName + " WHERE " + fields[0] + " = @Key"))
            {
                command.Parameters.AddWithValue("@Key", fields[1]);
                read.FillDataTable(command);
            }
            Assert.Equal(1, read.CurrentDataTable.Rows.Count);
            // FillDataTable stands the reader on its single row, so each property read here gives
            // that row's value, compared by value with what was set.
            for (int i = 0; i < fields.Length; i += 2)
                Assert.Equal(fields[i + 1], type.GetProperty((string)fields[i]).GetValue(read));
        }
    }
}
