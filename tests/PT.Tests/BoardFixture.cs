/*
 * Starts and stops the external board process for a test class and wraps clsBoardCommunication's
 * callback API in blocking calls. The constructor runs the board "start" script, passing a temp
 * run directory that is unique to the instance in PT_BOARD_DIR, and throws if the script exits
 * with a non-zero code. ComPort is the "com" entry inside that directory, and Dispose runs "stop"
 * and then deletes the directory. Read, Write and Call each issue one request, wait up to 5 s on a
 * ManualResetEvent that the callback sets, and return what the callback captured. WaitFor polls a
 * condition every 20 ms.
 */
using System;
using System.Collections.Generic;
using RS485_Sample.ThreadClass;
using Xunit;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace PT.Tests
{
    /// <summary>
    /// Starts the board stand-in (stubs/board/start) on its own pty pair and stops it afterwards.
    /// The test process runs with ptyfix.so preloaded (tests/run), so SerialPort opens the pty.
    /// </summary>
    public class BoardFixture : IDisposable
    {
        /// <summary>
        /// Goes five levels up from the test binaries' directory; the board scripts are found below
        /// this path.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
        /// <summary>
        /// The GUID keeps the run directories of separate fixture instances apart.
        /// </summary>
        readonly string m_RunDir = Path.Combine(Path.GetTempPath(), "pt_board_" + Guid.NewGuid().ToString("N"));

        public string ComPort
        {
            get { return Path.Combine(m_RunDir, "com"); }
        }

        public BoardFixture() : this("")
        {
        }

        /// <summary>
        /// Subclasses can pass extra options to the start script; the public constructor passes
        /// none.
        /// </summary>
        protected BoardFixture(string options)
        {
            if (Run("start", options) != 0) throw new InvalidOperationException("board stand-in did not start");
        }

        int Run(string script, string options)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "board", script) + " " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            psi.EnvironmentVariables["PT_BOARD_DIR"] = m_RunDir;
            // The child bash must not inherit the library preloaded into the test process.
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                // Stdout is drained before WaitForExit so the script can never block on a full
                // pipe.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Run("stop", "");
            Utility.clsDirectory.Delete(m_RunDir);
        }

        /// <summary>
        /// Fails the test on a timeout or a non-empty error message, so callers get only successful
        /// reads.
        /// </summary>
        public static List<string> Read(clsBoardCommunication com, string name, int group = 1)
        {
            List<string> result = null;
            string err = null;
            var done = new ManualResetEvent(false);
            com.ReadData(group, name, (t, n, ok, msg, data) => { result = data; err = msg; done.Set(); });
            Assert.True(done.WaitOne(5000));
            Assert.Equal("", err);
            return result;
        }

        /// <summary>
        /// Unlike Read, this asserts only completion and returns the error message, leaving the
        /// caller to check it.
        /// </summary>
        public static string Write(clsBoardCommunication com, int group, string name, string value)
        {
            string err = null;
            var done = new ManualResetEvent(false);
            com.WriteData(group, name, value, (n, ok, msg) => { err = msg; done.Set(); });
            Assert.True(done.WaitOne(5000));
            return err;
        }

        /// <summary>
        /// The request lambda receives the callback that completes the wait and must hand it to the
        /// call under test.
        /// </summary>
        public static List<byte> Call(Action<OnDataRecved> request, out string err)
        {
            List<byte> data = null;
            string msg = null;
            var done = new ManualResetEvent(false);
            request((d, c, m) => { data = d; msg = m; done.Set(); });
            Assert.True(done.WaitOne(5000));
            err = msg;
            return data;
        }

        /// <summary>Waits until the condition holds (false after the timeout).</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            // The condition is checked before the timeout, so one that already holds returns true
            // even with a zero timeout.
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) return false;
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
