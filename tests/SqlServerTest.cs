/*
 * Base class for the database tests. Its constructor starts a Python script with a port and four
 * SQL scripts, then waits until the script reports that it is listening. Dispose then ends that
 * process, so each test instance works against a fresh database. Root is found once by walking up
 * to the solution folder.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test gets a SQL Server stand-in of its own, loaded with the schema, the sample data and
    /// the tests' data, on the port that the tests' App.config names.
    /// </summary>
    public abstract class SqlServerTest : IDisposable
    {
        internal static readonly string Root = FindRoot();
        protected static readonly Guid QuarterlyReview = new Guid("3F2504E0-4F89-11D3-9A0C-0305E82C3301");
        protected static readonly Guid AnnualReview = new Guid("3F2504E0-4F89-11D3-9A0C-0305E82C3302");
        private readonly Process _server;

        protected SqlServerTest()
        {
            string db = Path.Combine(Root, "001_RENRITIALibrary", "db");
            // Each path is quoted so that a root containing spaces stays a single argument. The
            // test data script comes last.
            ProcessStartInfo start = new ProcessStartInfo("python3", string.Join(" ",
                "\"" + Path.Combine(Root, "stubs", "sqlserver", "sqlserver.py") + "\"", "14331",
                "\"" + Path.Combine(db, "CRM.sql") + "\"", "\"" + Path.Combine(db, "Security.sql") + "\"",
                "\"" + Path.Combine(db, "SampleData.sql") + "\"", "\"" + Path.Combine(Root, "tests", "data", "TestData.sql") + "\""));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            _server = Process.Start(start);
            // ReadLine blocks until the script writes its first line. It returns null if the
            // script exits without output, and the assertion then fails the test.
            string ready = _server.StandardOutput.ReadLine();
            Assert.True(ready != null && ready.Contains("listening"), "the SQL Server stand-in did not start");
        }

        public virtual void Dispose()
        {
            // Pooled connections are cleared first, so none of them to this process is reused
            // against the next test's process on the same port.
            SqlConnection.ClearAllPools();
            _server.Kill();
            // Waiting for the exit ensures the process has ended before the next test starts its
            // own.
            _server.WaitForExit();
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // If no directory up to the file system root holds the solution, GetDirectoryName
            // returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "RENRITIA.sln")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
