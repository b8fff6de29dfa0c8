/*
 * Starts the built SATDownloader.exe under mono in the fixture's work folder while the test holds
 * the server end of the pipe "ConnectionServer", then checks what the program wrote to it. Each
 * test first drops proveedores, so whether that table comes back, and in which database, shows
 * whether CHKAUTO ran and where. A wrong password must send nothing and create nothing;
 * [ProjectId=2] must create the table only in project 2's database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading.Tasks;
using NASA.PROCNASA.DataAccess;
using Xunit;

namespace SATDownloader.Tests
{
    /// <summary>The built program run as a process from the working folder, with this test as the
    /// host that listens on the pipe "ConnectionServer".</summary>
    [Collection("app")]
    public class CommandLineTests
    {
        private readonly AppFixture _app;

        public CommandLineTests(AppFixture app) { _app = app; }

        /// <summary>What the program sent to the pipe before it ended ("" when it never connected).</summary>
        private static string RunWithPipe(string arguments)
        {
            var program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SATDownloader.exe");
            // The server must exist before the process starts so the program can connect; one
            // instance, reading only.
            using (var server = new NamedPipeServerStream("ConnectionServer", PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            using (var process = Process.Start(new ProcessStartInfo("mono", $"\"{program}\" {arguments}") { UseShellExecute = false, WorkingDirectory = AppFixture.Work }))
            {
                try
                {
                    var connected = server.WaitForConnectionAsync();
                    var ended = Task.Run(() => process.WaitForExit());
                    // WaitAny returns -1 only on timeout; a program that exits without connecting
                    // ends the wait through the ended task.
                    Assert.True(Task.WaitAny(new[] { connected, ended }, TimeSpan.FromSeconds(60)) >= 0, "The program neither connected nor ended");
                    // ReadToEnd returns once the program closes its end; when it never connected,
                    // the result is "".
                    var sent = connected.IsCompleted ? new StreamReader(server, Encoding.ASCII).ReadToEnd() : "";
                    Assert.True(process.WaitForExit(60000), "The program did not end");
                    return sent;
                }
                finally
                {
                    // Killing a process left running keeps it from holding the pipe name when the
                    // next test opens it.
                    if (!process.HasExited)
                        process.Kill();
                }
            }
        }

        private static void AssertProgressEndingIn99(string sent)
        {
            // "[PROGRESS]0[PROGRESS]50[PROGRESS]99" passes: the first report is 0, at least one
            // more follows, and the last is 99.
            Assert.StartsWith("[PROGRESS]0[PROGRESS]", sent);
            Assert.EndsWith("[PROGRESS]99", sent);
        }

        /// <summary>
        /// Gives 1 when proveedores exists in any schema of that database and 0 otherwise.
        /// </summary>
        private static long Tables(string connection) => Convert.ToInt64(SqlHelper.ExecuteScalar(connection, "SELECT COUNT(*) FROM pg_tables WHERE tablename = 'proveedores'"));

        [Fact]
        public void ChkAuto_SendsTheVerificationProgressToTheHost()
        {
            SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE IF EXISTS proveedores");
            AssertProgressEndingIn99(RunWithPipe("admin secreto CHKAUTO"));
            Assert.Equal(1L, Tables(_app.Connection));
        }

        [Fact]
        public void UnattendedRun_RunsTheOptionOnlyForAKnownUser()
        {
            SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE IF EXISTS proveedores");
            // A wrong password ends the run before any option, so nothing reaches the pipe.
            Assert.Equal("", RunWithPipe("admin equivocada CHKAUTO A B C"));
            Assert.Equal(0L, Tables(_app.Connection));

            AssertProgressEndingIn99(RunWithPipe("admin secreto CHKAUTO A B C"));
            Assert.Equal(1L, Tables(_app.Connection));
        }

        [Fact]
        public void ProjectId_WorksAgainstThatProjectsDatabase()
        {
            SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE IF EXISTS proveedores");
            AssertProgressEndingIn99(RunWithPipe("[ProjectId=2] admin secreto CHKAUTO"));
            Assert.Equal(1L, Tables(_app.Project2));
            // The default database had proveedores dropped above and stays without it.
            Assert.Equal(0L, Tables(_app.Connection));
        }
    }
}
