/*
 * Tests frmTime's logging of timer ticks to timelog.log and to its lstTimeLog list. The
 * constructor and Dispose give each test its own temporary working directory, and the tests read
 * timelog.log relative to it. The last two tests check that a failed write adds no list entry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TimeLog.Tests
{
    public class frmTimeTests : IDisposable
    {
        readonly string oldDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// Random per instance; xUnit builds a new instance for each test, so tests never share a
        /// directory.
        /// </summary>
        readonly string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public frmTimeTests()
        {
            Directory.CreateDirectory(workDirectory);
            Directory.SetCurrentDirectory(workDirectory);
        }

        public void Dispose()
        {
            // The working directory is restored first so the recursive delete isn't removing the
            // current directory.
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(workDirectory, true);
        }

        [Fact]
        public void TimerLogsEachTickToFileAndList()
        {
            using (var form = new frmTime())
            {
                form.Show();
                var list = (ListBox)form.Controls["lstTimeLog"];
                var deadline = DateTime.Now.AddSeconds(40);
                // DoEvents pumps messages so the form's timer ticks fire; the 40-second deadline
                // makes a stalled timer fail the asserts instead of hanging.
                while (list.Items.Count < 2 && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                }
                form.Close();

                var lines = File.ReadAllLines("timelog.log");
                Assert.Equal(2, lines.Length);
                Assert.All(lines, line => DateTime.Parse(line));
                // The list must hold exactly the file's lines, in the same order.
                Assert.Equal(lines, list.Items.Cast<string>());
            }
        }

        [Fact]
        public void UnwritableLogFileSkipsTheListEntry()
        {
            // A directory named timelog.log can't be opened as a file, so the write fails.
            Directory.CreateDirectory("timelog.log");
            TickAndExpectNoListEntry();
        }

        [Fact]
        public void FullDiskSkipsTheListEntry()
        {
            // A filled 4 KiB tmpfs stands for a full disk; mounting it needs root, as CI has.
            Directory.CreateDirectory("full");
            using (var mount = Process.Start("mount", "-t tmpfs -o size=4k tmpfs full"))
            {
                mount.WaitForExit();
                Assert.Equal(0, mount.ExitCode);
            }
            try
            {
                // 4096 bytes fill the 4k tmpfs, so any further write fails.
                File.WriteAllBytes("full/fill", new byte[4096]);
                Directory.SetCurrentDirectory("full");
                TickAndExpectNoListEntry();
            }
            finally
            {
                Directory.SetCurrentDirectory(workDirectory);
                Process.Start("umount", "-l full").WaitForExit();
            }
        }

        // Runs the form's own tick once; a failed write must throw nothing and add no list entry.
        static void TickAndExpectNoListEntry()
        {
            using (var form = new frmTime())
            {
                // Reflection calls the private handler once, so no timer wait is needed.
                typeof(frmTime).GetMethod("tmLog_Tick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, EventArgs.Empty });

                Assert.Empty(((ListBox)form.Controls["lstTimeLog"]).Items);
            }
        }
    }
}
