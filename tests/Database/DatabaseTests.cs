using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace DPMS.Tests.Database
{
    /// <summary>
    /// Makes a scratch database with database/create.sh in the private MariaDB (the one
    /// stubs/start-services.sh starts) and drops it afterwards.
    /// </summary>
    public class ScratchDatabase : IDisposable
    {
        public const string Socket = "/tmp/dpms-mariadb.sock";

        public string RepoRoot { get; }
        public string Name { get; }
        public int CreateExitCode { get; }

        public ScratchDatabase()
        {
            RepoRoot = FindRepoRoot();
            Name = "dpms_test_" + Process.GetCurrentProcess().Id;
            Sql("DROP DATABASE IF EXISTS `" + Name + "`");
            CreateExitCode = Create(Name, null, out _);
        }

        public void Dispose()
        {
            Sql("DROP DATABASE IF EXISTS `" + Name + "`");
        }

        public int Create(string name, string sqlDir, out string output)
        {
            var psi = new ProcessStartInfo("bash", "database/create.sh " + name);
            if (sqlDir != null)
                psi.EnvironmentVariables["DPMS_SQL_DIR"] = sqlDir;
            return Run(psi, null, out output);
        }

        /// <summary>Runs SQL through the mariadb client and returns its rows, tab-separated.</summary>
        public List<string> Sql(string sql, string database = null)
        {
            var args = "--socket=" + Socket + " -uroot --batch -N" + (database == null ? "" : " " + database);
            int rc = Run(new ProcessStartInfo("mariadb", args), sql, out string output);
            Assert.True(rc == 0, "mariadb failed: " + output);
            return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        int Run(ProcessStartInfo psi, string input, out string output)
        {
            psi.WorkingDirectory = RepoRoot;
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                if (input != null)
                    p.StandardInput.Write(input);
                p.StandardInput.Close();
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                output += err.Result;
                return p.ExitCode;
            }
        }

        static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "DPMS.sln")))
                dir = dir.Parent;
            Assert.True(dir != null, "repository root (DPMS.sln) not found");
            return dir.FullName;
        }
    }

    public class DatabaseTests : IClassFixture<ScratchDatabase>
    {
        readonly ScratchDatabase _db;

        public DatabaseTests(ScratchDatabase db)
        {
            _db = db;
            Assert.Equal(0, db.CreateExitCode);
        }

        /// <summary>The program's C# sources, read as the code stands (tests and stand-ins left out).</summary>
        IEnumerable<string> SourceTexts()
        {
            return Directory.EnumerateDirectories(_db.RepoRoot)
                .Where(d => Path.GetFileName(d) != "tests" && Directory.EnumerateFiles(d, "*.csproj").Any())
                .SelectMany(d => Directory.EnumerateFiles(d, "*.cs", SearchOption.AllDirectories))
                .Where(f => !f.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar)
                         && !f.Contains(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar))
                .Select(File.ReadAllText);
        }

        HashSet<string> Existing(string sql)
        {
            return new HashSet<string>(_db.Sql(sql), StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void FreshDatabase_HasEveryTableTheCodesSqlNames()
        {
            var named = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var bracketed = new Regex(@"\[dbo\]\.\[(\w+)\]");
            var dotted = new Regex(@"\b(?:FROM|JOIN|INTO|UPDATE)\s+dbo\.(\w+)", RegexOptions.IgnoreCase);
            foreach (var text in SourceTexts())
            {
                foreach (Match m in bracketed.Matches(text)) named.Add(m.Groups[1].Value);
                foreach (Match m in dotted.Matches(text)) named.Add(m.Groups[1].Value);
            }
            named.RemoveWhere(n => n.StartsWith("usp_", StringComparison.OrdinalIgnoreCase));
            Assert.True(named.Count > 100, "too few table names found: " + named.Count);

            var tables = Existing("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + _db.Name + "'");
            var missing = named.Where(n => !tables.Contains(n)).OrderBy(n => n).ToList();
            Assert.True(missing.Count == 0, "tables missing: " + string.Join(", ", missing));
        }

        [Fact]
        public void FreshDatabase_HasEveryProcedureTheCodeCalls()
        {
            var named = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var call = new Regex(@"""(?:\[?dbo\]?\.)?\[?(usp_\w+)");
            foreach (var text in SourceTexts())
                foreach (Match m in call.Matches(text)) named.Add(m.Groups[1].Value);
            Assert.True(named.Count > 60, "too few procedure names found: " + named.Count);

            var procedures = Existing("SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = '" + _db.Name + "' AND ROUTINE_TYPE = 'PROCEDURE'");
            var missing = named.Where(n => !procedures.Contains(n)).OrderBy(n => n).ToList();
            Assert.True(missing.Count == 0, "procedures missing: " + string.Join(", ", missing));
        }

        [Fact]
        public void FreshDatabase_HasTheSignInUserAndTheOffice_AndNoPatients()
        {
            Assert.Equal(new[] { "admin\tadmin\t0", "auditor\tauditor\t0", "manager\tmanager\t0" },
                _db.Sql("SELECT UserID, UserPassword, UserDeleted FROM tUsers ORDER BY UserID", _db.Name));
            Assert.Equal(new[] { "1" }, _db.Sql("SELECT COUNT(*) FROM tConfig", _db.Name));
            Assert.Equal(new[] { "0" }, _db.Sql("SELECT COUNT(*) FROM tPats", _db.Name));
        }

        [Fact]
        public void Create_WhenTheDatabaseExists_LeavesItAsItIs()
        {
            _db.Sql("INSERT INTO tTitles (Title) VALUES ('Prof.')", _db.Name);

            Assert.Equal(0, _db.Create(_db.Name, null, out string output));

            Assert.Equal(new[] { "1" }, _db.Sql("SELECT COUNT(*) FROM tTitles WHERE Title = 'Prof.'", _db.Name));
            _db.Sql("DELETE FROM tTitles WHERE Title = 'Prof.'", _db.Name);
        }

        [Fact]
        public void Create_WithAFailingFile_ExitsNonZero_AndLeavesNoDatabase()
        {
            var dir = Path.Combine(Path.GetTempPath(), "dpms-broken-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "01_ok.sql"), "CREATE TABLE t (a INT);\n");
                File.WriteAllText(Path.Combine(dir, "02_bad.sql"), "CREATE TABLE broken (;\n");
                var name = _db.Name + "_broken";

                Assert.NotEqual(0, _db.Create(name, dir, out string output));

                Assert.Empty(_db.Sql("SELECT SCHEMA_NAME FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = '" + name + "'"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UpdateAgeing_TakesCreditsOffTheOldestAmounts_AndChangesNothingOnASecondRun()
        {
            var db = _db.Name;
            _db.Sql(@"INSERT INTO tBillParty (BillPartyNumber, BillPartyLastName, BillPartyFirstName) VALUES (900, 'Test', 'Family');
                      INSERT INTO tPats (PatsNumber, PatsLastName, PatsFirstName, PatsBillPartyNumber) VALUES (900, 'Test', 'Pat', 900);
                      INSERT INTO tAR (ARPatsNumber, ARRecordDate, ARCode, ARType, ARAmount) VALUES
                          (900, NOW() - INTERVAL 100 DAY, 73, 1, 100), (900, NOW() - INTERVAL 40 DAY, 73, 1, 50),
                          (900, NOW(), 74, 1, -120), (900, NOW(), 81, 1, 0);", db);
            try
            {
                _db.Sql("CALL usp_Update_Ageing_ByFamily(NULL)", db);
                var first = _db.Sql("SELECT FamDueNow, FamCurrent, Fam30Day, Fam90Day FROM tAgeing WHERE PatientID = 900", db);
                // 120 paid: the 100 (90 days) goes, then 20 of the 50 (30 days).
                Assert.Equal(new[] { "30.0000\t0.0000\t30.0000\t0.0000" }, first);

                var stamp = _db.Sql("SELECT dtmodfd FROM tAgeing WHERE PatientID = 900", db);
                _db.Sql("DO SLEEP(1.1); CALL usp_Update_Ageing_ByFamily(NULL)", db);
                Assert.Equal(stamp, _db.Sql("SELECT dtmodfd FROM tAgeing WHERE PatientID = 900", db));
            }
            finally
            {
                _db.Sql("DELETE FROM tAR WHERE ARPatsNumber = 900; DELETE FROM tAgeing WHERE PatientID = 900; DELETE FROM tPats WHERE PatsNumber = 900; DELETE FROM tBillParty WHERE BillPartyNumber = 900;", db);
            }
        }

        [Fact]
        public void HouseCalls_GivesTheListedPatients_EachWithTheFirstNewAppointmentFromToday()
        {
            var db = _db.Name;
            _db.Sql(@"INSERT INTO tPats (PatsNumber, PatsLastName, PatsFirstName, PatsOfficeAccount) VALUES (902, 'Call', 'Ann', '0902'), (903, 'Call', 'Bob', '0903'), (904, 'Call', 'Cy', '0904');
                      INSERT INTO tAppt (PatsNumber, dtappt, chairid, taskcd, statcd) VALUES
                          (902, NOW() - INTERVAL 2 DAY, 1, 2, 0), (902, NOW() + INTERVAL 1 DAY, 1, 2, 2),
                          (902, NOW() + INTERVAL 3 DAY, 2, 2, 0), (902, NOW() + INTERVAL 9 DAY, 3, 2, 0);", db);
            try
            {
                var rows = _db.Sql("CALL usp_HouseCalls('902, 903')", db);

                // Ann's past and cancelled appointments are passed over; Bob has none; Cy is not asked for.
                Assert.Equal(2, rows.Count);
                Assert.Equal(new[] { "2", "2", "Consultation", "Ann", "0902" },
                    rows[0].Split('\t').Where((v, i) => i == 0 || i == 2 || i == 6 || i == 18 || i == 23));
                Assert.Equal(_db.Sql("SELECT MIN(dtappt) FROM tAppt WHERE PatsNumber = 902 AND chairid = 2", db)[0], rows[0].Split('\t')[20]);
                Assert.Equal(new[] { "NULL", "Bob", "NULL" }, rows[1].Split('\t').Where((v, i) => i == 0 || i == 18 || i == 20));
            }
            finally
            {
                _db.Sql("DELETE FROM tAppt WHERE PatsNumber IN (902, 903, 904); DELETE FROM tPats WHERE PatsNumber IN (902, 903, 904);", db);
            }
        }

        [Fact]
        public void LetterLogByPatient_MarksFilingLettersOfDeletedClaims_AndPartialRefiles()
        {
            var db = _db.Name;
            _db.Sql(@"INSERT INTO tInsuranceInitialClaim (ClaimNumber, PatsNumber, ClaimStatus) VALUES (950, 905, 0), (951, 905, 1);
                      INSERT INTO tInsLetterLog (InsLetterID, ClaimNumber, Instance) VALUES (950, 950, 2), (951, 951, 1), (952, 952, 1);
                      INSERT INTO tLetterLog (LetLogKey, EntityID, LetLogLetterID, LetLogDate, LetLogOldLetterName) VALUES
                          (950, 905, 8, NOW(), 950), (951, 905, 8, NOW(), 951), (952, 905, 8, NOW(), 952), (953, 905, 2, NOW(), 952);", db);
            try
            {
                // Key, claim deleted (marked or gone), partial refile; a letter of another kind has neither.
                Assert.Equal(new[] { "950\t0\t1", "951\t1\t0", "952\t1\t0", "953\t0\t0" },
                    _db.Sql("CALL usp_TLetterLog_ByPatient(905)", db).Select(r => r.Split('\t')).Select(c => c[0] + "\t" + c[c.Length - 2] + "\t" + c[c.Length - 1]));
            }
            finally
            {
                _db.Sql("DELETE FROM tLetterLog WHERE EntityID = 905; DELETE FROM tInsLetterLog WHERE InsLetterID IN (950, 951, 952); DELETE FROM tInsuranceInitialClaim WHERE PatsNumber = 905;", db);
            }
        }

        [Fact]
        public void DigestRefresh_SendsOneSetPerMark_InOrder_AndLeavesOutTheOthers()
        {
            var db = _db.Name;
            _db.Sql(@"INSERT INTO tPats (PatsNumber, PatsLastName, PatsFirstName, PatsBillPartyNumber) VALUES (901, 'Digest', 'Pat', 901);
                      INSERT INTO tQueuing (ApptID, PatsNumber, Stage, CheckInTime) VALUES (77, 901, 1, NOW());", db);
            try
            {
                // DigestDAL reads a set for each mark it sends, in the order patients,
                // appointments, queue: here the patients' and the queue's, with no appointment
                // set between them.
                var rows = _db.Sql("CALL usp_DigestManager_Refresh('2000-01-01', NULL, NOW(), '2000-01-01')", db);
                Assert.Equal(2, rows.Count);
                Assert.StartsWith("901\tPat\tDigest", rows[0]);
                Assert.StartsWith("77\t1\t", rows[1]);
                // The queue's row carries the patient and station the board shows.
                Assert.Contains("\t901\tPat\tDigest\tDigest, Pat\tWaiting Room\t", rows[1]);

                Assert.Empty(_db.Sql("CALL usp_DigestManager_Refresh(NULL, '2000-01-01', NOW(), NULL)", db));
            }
            finally
            {
                _db.Sql("DELETE FROM tQueuing WHERE ApptID = 77; DELETE FROM tPats WHERE PatsNumber = 901;", db);
            }
        }
    }
}
