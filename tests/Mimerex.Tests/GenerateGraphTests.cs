using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Mimerex.Tests
{
    /// <summary>
    /// GenerateGraph.exe run as its users run it, in its own process (its command line lives in a
    /// static field, and "Press any key" reads no key when standard input is not a terminal), on the
    /// SQL Server stand-in; the Visio stand-in prints the page it was given.
    /// </summary>
    public class GenerateGraphTests
    {
        /// <summary>
        /// Shapes follow the order the states were inserted. Approval -&gt; New appears once,
        /// though both rejection and cancel lead there. Closed draws only Closed -&gt; Released,
        /// not its stored Closed -&gt; Work relation.
        /// </summary>
        const string Flowchart = @"Page Page-1
Shape Start/End: New
Shape Process: Work
Shape Process: Waiting
Shape Process: Closed
Shape Start/End: Released
Shape Decision: Approval
Connector: New -> Work
Connector: Work -> Closed
Connector: Work -> Approval
Connector: Approval -> Work
Connector: Approval -> New
Connector: Approval -> Closed
Connector: Waiting -> New
Connector: Waiting -> Work
Connector: Waiting -> Closed
Connector: Waiting -> Approval
Connector: Closed -> Released
";

        static int Run(out string output, params string[] args)
        {
            // The program is started through mono, with each argument quoted so that spaces in the
            // connection string survive.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GenerateGraph.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                // Output is read to the end before waiting, because a full pipe would block the
                // child and WaitForExit would never return. CRLF is normalised so the comparison
                // does not depend on line endings.
                output = process.StandardOutput.ReadToEnd().Replace("\r\n", "\n");
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        static int Insert(SqlConnection con, string sql, params object[] values)
        {
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
        }

        /// <summary>
        /// approval holds the targets for approve, reject, cancel and expire, in that order; a
        /// non-null array marks the state as an approval state.
        /// </summary>
        static int State(SqlConnection con, int type, string name, int behavior, bool toAll = false, bool closeAfterSolution = false, int[] approval = null)
        {
            return Insert(con, @"INSERT INTO dbo.TicketState (TicketTypeId, TicketState, TicketStateBehaviorId, TransitToAllStates, CloseAfterSolution, IsApprovalState,
                OnApprovalStateId, OnRejectedStateId, OnCanceledStateId, OnExpiredStateId) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9);
                SELECT SCOPE_IDENTITY()", type, name, behavior, toAll, closeAfterSolution, approval != null,
                approval?[0], approval?[1], approval?[2], approval?[3]);
        }

        /// <summary>A process with every kind of state and transition; returns its id.</summary>
        static int InsertProcess(string connectionString)
        {
            using (var con = new SqlConnection(connectionString))
            {
                con.Open();
                int type = Insert(con, "INSERT INTO dbo.TicketType (TicketType) VALUES (@p0); SELECT SCOPE_IDENTITY()", "Incident");
                int created = State(con, type, "New", 1);
                int work = State(con, type, "Work", 2);
                State(con, type, "Waiting", 2, toAll: true);
                int closed = State(con, type, "Closed", 3, toAll: true, closeAfterSolution: true);
                State(con, type, "Released", 4);
                // The approval state is inserted last because it needs the ids of the states it
                // leads to.
                int approval = State(con, type, "Approval", 2, approval: new[] { work, created, created, closed });
                foreach (var pair in new[] { new[] { created, work }, new[] { work, approval }, new[] { work, closed }, new[] { closed, work } })
                    Insert(con, "INSERT INTO dbo.TicketStateRelation (BeginTicketStateId, EndTicketStateId) VALUES (@p0, @p1)", pair[0], pair[1]);
                return type;
            }
        }

        [Fact]
        public void DrawsTheProcessFlowchart()
        {
            using (var db = new SqlStandIn())
            {
                int process = InsertProcess(db.ConnectionString);
                Assert.Equal(0, Run(out string output, "/conn", db.ConnectionString, "/process", process.ToString()));
                Assert.Equal(Flowchart, output);
            }
        }

        [Fact]
        public void FindsTheProcessByName()
        {
            using (var db = new SqlStandIn())
            {
                int process = InsertProcess(db.ConnectionString);
                Assert.Equal(0, Run(out string output, "/conn", db.ConnectionString, "/processName", "Incident"));
                Assert.Equal(Flowchart, output);
                // With both switches, /process wins.
                Assert.Equal(0, Run(out output, "/conn", db.ConnectionString, "/processName", "Nothing", "/process", process.ToString()));
                Assert.Equal(Flowchart, output);
            }
        }

        [Fact]
        public void UnknownProcessNameShowsErrorAndHelp()
        {
            using (var db = new SqlStandIn())
            {
                // Exit code 1 means the arguments parsed but the run failed; parse errors and a
                // missing command line give 3.
                Assert.Equal(1, Run(out string output, "/conn", db.ConnectionString, "/processName", "Nothing"));
                Assert.Contains("Error: Missing or bad parameter 'process' or 'processName'", output);
                Assert.Contains("HELP:", output);
            }
        }

        [Fact]
        public void OtherDatabaseVersionIsRefused()
        {
            using (var db = new SqlStandIn())
            {
                int process = InsertProcess(db.ConnectionString);
                using (var con = new SqlConnection(db.ConnectionString))
                {
                    con.Open();
                    Insert(con, "UPDATE tDb SET iDbVersion = 99");
                }
                Assert.Equal(1, Run(out string output, "/conn", db.ConnectionString, "/process", process.ToString()));
                Assert.Contains("Error: Database is version 99, program requires version 103e", output);
                // No shape is printed, so the version is checked before anything is drawn.
                Assert.DoesNotContain("Shape", output);
            }
        }

        [Fact]
        public void NoParametersShowHelp()
        {
            Assert.Equal(3, Run(out string output));
            Assert.Contains("Program without params!", output);
            Assert.Contains("HELP:", output);
        }

        /// <summary>
        /// The first value is the expected message and the rest are the arguments. "/conn" is
        /// placed last so that it has no value.
        /// </summary>
        [Theory]
        [InlineData("Error: Unknown parameter '/proces'", "/proces", "1")]
        [InlineData("Error: Parameter '/conn' has no value", "/process", "1", "/conn")]
        public void BadSwitchShowsItsMessageAndHelp(string message, params string[] args)
        {
            Assert.Equal(3, Run(out string output, args));
            Assert.Contains(message, output);
            Assert.Contains("HELP:", output);
        }
    }
}
