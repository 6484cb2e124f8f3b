/*
 * Starts the program through its non-public static Main and, from a timer inside its message loop,
 * checks that the main window is shown. Adding a log must be possible, and the chart buttons must
 * stay off while no log is open. Closing the window ends the loop, so Main returns and the test
 * can read whether the checks ran.
 */
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FLAT.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartShowsMainWindowWithChartButtonsOffUntilALogIsOpen()
        {
            // Main builds its own Form1, so the test prepares the settings itself instead of using
            // TestApp.
            FLAT.Properties.Settings.Default.Reset();
            // Points the update check at local port 9.
            FLAT.Properties.Settings.Default.UpdateServer = "http://127.0.0.1:9/";
            bool checkedWindow = false;
            // Program.Main runs Application.Run(new Form1()); the window is checked and closed
            // from a timer inside that message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                // Reads the Form1 that the program created.
                var form1 = FLAT.Global.GetForm1();
                try
                {
                    Assert.True(form1.Visible);
                    Assert.True(TestApp.Field<ToolStripButton>(form1, "addLogToolStripButton").Enabled);
                    Assert.True(TestApp.Field<ToolStripMenuItem>(form1, "newToolStripMenuItem").Enabled);
                    Assert.False(TestApp.Field<ToolStripSplitButton>(form1, "framerateToolStripSplitButton").Enabled);
                    Assert.False(TestApp.Field<ToolStripSplitButton>(form1, "frameTimeToolStripSplitButton").Enabled);
                    Assert.False(TestApp.Field<ToolStripButton>(form1, "percentileToolStripButton").Enabled);
                    Assert.False(TestApp.Field<ToolStripButton>(form1, "cfrToolStripButton").Enabled);
                    checkedWindow = true;
                }
                finally
                {
                    // This runs even if an assertion fails, so Application.Run ends and Main
                    // returns.
                    form1.Close();
                }
            };
            timer.Start();
            // Main takes no parameters, so it is invoked with a null argument array.
            typeof(FLAT.Form1).Assembly.GetType("FLAT.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            timer.Dispose();
            // The flag is set only after every assertion in the tick has passed.
            Assert.True(checkedWindow);
        }
    }
}
