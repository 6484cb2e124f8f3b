/*
 * Tests FLACalculations loading and figures on small logs written by TestApp, and the two ways
 * logs enter Form1: the add-log dialog and the New log handler. Load reads FRAPS or PresentMon
 * files and refuses unreadable, unknown or too-short ones. Figure tests use hand-worked numbers,
 * and Copy is checked to share no state with the original. The dialog tests answer modal dialogs
 * from a timer and always end by setting a DialogResult, so ShowDialog returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FLAT.Properties;
using Xunit;

namespace FLAT.Tests
{
    public class LogTests
    {
        private static double[] FrameTimes(FLACalculations c) => c.latencyRecords.Select(r => r.FrameTime).ToArray();

        /// <summary>
        /// Loads a file into a fresh FLACalculations, with the three-frame moving average on or
        /// off.
        /// </summary>
        private static FLACalculations Load(string path, bool useMA3F = false)
        {
            var c = new FLACalculations();
            c.Load(path, useMA3F);
            return c;
        }

        /// <summary>
        /// The filter averages each frame with its neighbours: 20 becomes (10+20+30)/3 = 20, and
        /// the first becomes (10+20)/2 = 15, since it has only one neighbour.
        /// </summary>
        [Theory]
        [InlineData(false, new[] { 10.0, 20, 30, 40 })]
        [InlineData(true, new[] { 15.0, 20, 30, 35 })]
        public void FrapsLogGivesFrameTimesFromTheTimesAndTheFilterAveragesNeighbours(bool useMA3F, double[] expected)
        {
            using (var app = new TestApp())
            {
                // The file holds running times 0, 10, 30, 60 and 100, so the frame times are the
                // differences between them.
                string path = app.FrapsLog(10, 20, 30, 40);
                var c = Load(path, useMA3F);
                Assert.Equal("FRAPS", c.LogFileType.ToolName);
                Assert.Equal(useMA3F, c.LogFileType.UseMA3F);
                Assert.Equal(path, c.FileName);
                Assert.Equal(expected, FrameTimes(c), new ToleranceComparer());
                // FRAPS logs carry no latency, so every record has 0.
                Assert.All(c.latencyRecords, r => Assert.Equal(0, r.RenderLatency));
            }
        }

        [Fact]
        public void PresentMonLogTakesFrameTimeAndLatencyFromTheirNamedColumns()
        {
            using (var app = new TestApp())
            {
                // The columns come in an unusual order with extras among them, so frame time and
                // latency have to be found by header name.
                var c = Load(app.Write(new[]
                {
                    "Application,ProcessID,SwapChainAddress,MsUntilRenderComplete,Dropped,MsBetweenPresents",
                    "game.exe,42,0x1,5.5,0,16.25",
                    "game.exe,42,0x1,7.5,0,20.75",
                }));
                Assert.Equal("PresentMon", c.LogFileType.ToolName);
                Assert.Equal(new[] { 16.25, 20.75 }, FrameTimes(c));
                Assert.Equal(new[] { 5.5, 7.5 }, c.latencyRecords.Select(r => r.RenderLatency));
                // (5.5 + 7.5) / 2 = 6.5.
                Assert.Equal(6.5, c.AvgRenderLatency, 9);
            }
        }

        /// <summary>
        /// The rows are: a missing file, an unknown header, a FRAPS log giving a single frame time,
        /// FRAPS times that are not plain numbers, a PresentMon log with one row, and a PresentMon
        /// log without MsBetweenPresents. "|" separates the lines.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("Time,Frame|1,0|2,16|3,32")]
        [InlineData("Frame, Time (ms)|1, 0.000|2, 16.000")]
        [InlineData("Frame, Time (ms)|1, 0.000|2, 16,5|3, x")]
        [InlineData("Application,ProcessID,MsBetweenPresents|a.exe,1,16")]
        [InlineData("Application,ProcessID,Dropped|a.exe,1,0|a.exe,1,0")]
        public void UnreadableUnknownOrTooShortLogIsRefused(string content)
        {
            using (var app = new TestApp())
            {
                // A null row stands for a path in the temp folder that the test never writes.
                string path = content == null ? Path.Combine(Path.GetTempPath(), "flat-missing.csv") : app.Write(content.Split('|'));
                var c = new FLACalculations();
                var ex = Assert.Throws<InvalidDataException>(() => c.Load(path, false));
                Assert.Contains(path, ex.Message);
                // A refused load leaves FileName unset.
                Assert.Null(c.FileName);
            }
        }

        // Frame times 10, 20, 10, 40 (sorted 10, 10, 20, 40), average 20. Width 3, depth 1
        // smooths them to 15, 13.33, 23.33, 25; depth 2 to 14.17, 17.22, 20.56, 24.17.
        [Theory]
        [InlineData(1, true, 10, 5)]
        [InlineData(1, false, 10, 10)]
        [InlineData(0, true, 0, 10)]
        [InlineData(2, false, 8.333333333, 10)]
        public void FiguresOfAHandComputedSequence(int depth, bool smoothBase, double stuttering, double variability)
        {
            using (var app = new TestApp())
            {
                // These are set after the TestApp reset and before Load.
                Settings.Default.FloatingAverageWidth = 3;
                Settings.Default.FloatingAverageDepth = depth;
                Settings.Default.VariabilityBaseSmoot = smoothBase;
                var c = Load(app.FrapsLog(10, 20, 10, 40));
                Assert.Equal(20, c.Average, 6);
                Assert.Equal(50, c.AvgFps, 6);
                Assert.Equal(stuttering, c.Stuttering, 6);
                Assert.Equal(variability, c.Variability, 6);
                // With depth 1 and a smoothed base this is 1000 / 35 ≈ 28.57.
                Assert.Equal(1000 / (20 + variability + stuttering), c.ComparableFps, 6);
                // 1000/40 = 25 and 1000/10 = 100. With only four frames, the 1% and 0.1% lows both
                // land on the 40 ms frame.
                Assert.Equal(25, c.MinFps, 6);
                Assert.Equal(100, c.MaxFps, 6);
                Assert.Equal(25, c.Low1Fps, 6);
                Assert.Equal(25, c.Low01Fps, 6);
                // On the sorted 10, 10, 20, 40: p = 50 still gives 10 and p = 51 gives 20, while p
                // = 0 gives the smallest.
                Assert.Equal(new[] { 10.0, 10, 20, 20, 40, 10 }, new[] { 25, 50, 51, 75, 99, 0 }.Select(p => c.FrameTimeAtPercentile(p)));
                // Above 15 ms the excess is (20−15) + (40−15) = 30; nothing exceeds 40, so the 40
                // ms frame adds 0.
                Assert.Equal(new[] { 30.0, 0 }, new[] { 15.0, 40 }.Select(c.TimeSpentBeyond));
            }
        }

        [Fact]
        public void CopyIsIndependentOfTheOriginal()
        {
            using (var app = new TestApp())
            {
                var original = Load(app.FrapsLog(10, 20, 30));
                var copy = original.Copy();
                // The copy's record, list and LogFileType are all changed, so the original stays
                // intact only if Copy shares none of them.
                copy.latencyRecords[0].FrameTime = 99;
                copy.latencyRecords.Clear();
                copy.LogFileType.UseMA3F = true;
                Assert.Equal(new[] { 10.0, 20, 30 }, FrameTimes(original), new ToleranceComparer());
                Assert.False(original.LogFileType.UseMA3F);
                // Figures read from the copy before the changes match the original's.
                Assert.Equal(original.AvgFps, copy.AvgFps);
                Assert.Equal(original.FrameTimeAtPercentile(50), copy.FrameTimeAtPercentile(50));
            }
        }

        /// <summary>
        /// Each row breaks one input: an empty name, a file path that does not exist, or a file
        /// whose one line is "nonsense".
        /// </summary>
        [Theory]
        [InlineData("", "good")]
        [InlineData("GPU1", "missing")]
        [InlineData("GPU1", "bad")]
        public void AddLogDialogRefusesEmptyNameMissingFileOrBadLogAndStaysOpen(string name, string file)
        {
            // "GPU1" is the name the dialog offers; an empty name replaces it in the first row.
            using (var app = new TestApp())
            using (var dialog = new frmAddLog("GPU1"))
            {
                TestApp.Field<TextBox>(dialog, "nameTextBox").Text = name;
                TestApp.Field<TextBox>(dialog, "fileTextBox").Text = file == "good" ? app.FrapsLog(10, 20)
                    : file == "bad" ? app.Write(new[] { "nonsense" }) : "/nonexistent/log.csv";
                bool sawMessage = false, stayedOpen = false;
                int step = 0;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Tick 1 presses OK. Each later tick closes a message box if one is open, and
                    // once none is left it records the dialog's state and cancels it.
                    step++;
                    // The message box is recognised by a type name containing "MessageBox".
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                    if (step == 1)
                    {
                        // Posted, so this tick returns: Mono fires no tick while its handler waits on the message box.
                        dialog.BeginInvoke((Action)(() => TestApp.Field<Button>(dialog, "okButton").PerformClick()));
                    }
                    else if (box != null)
                    {
                        sawMessage = true;
                        box.Close();
                    }
                    else
                    {
                        timer.Stop();
                        // The dialog must still be shown and hold no loaded log after the refused
                        // OK.
                        stayedOpen = dialog.Visible && dialog.flaCalculations == null;
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                var result = dialog.ShowDialog();
                timer.Dispose();
                // Cancel comes from the timer, so OK never closed the dialog.
                Assert.Equal(DialogResult.Cancel, result);
                Assert.True(sawMessage);
                Assert.True(stayedOpen);
            }
        }

        [Fact]
        public void NewLogLoadsTheChosenFileAndDocksALogWindowShowingItsFigures()
        {
            using (var app = new TestApp())
            {
                string path = app.FrapsLog(10, 20, 10, 40);
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The handler opens the dialog modally; ticks before it appears do nothing.
                    var dialog = Application.OpenForms.OfType<frmAddLog>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    timer.Stop();
                    try
                    {
                        TestApp.Field<TextBox>(dialog, "fileTextBox").Text = path;
                        TestApp.Field<Button>(dialog, "okButton").PerformClick();
                    }
                    finally
                    {
                        // If OK left the dialog without an OK result, cancelling it lets the
                        // handler return so the assertions can report the failure.
                        if (dialog.DialogResult != DialogResult.OK)
                            dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                TestApp.Invoke(app.Form1, "addLogToolStripButton_Click", null, EventArgs.Empty);
                timer.Dispose();
                // Lets queued messages run before the dock panel's contents are read.
                Application.DoEvents();

                var log = app.DockPanel.Contents.OfType<frmTest>().Single();
                Assert.Equal("GPU1", log.Text);
                Assert.Equal(1, log.IdTest);
                Assert.Equal(50, log.flaCalculations.AvgFps, 6);
                var rows = TestApp.Field<ListView>(log, "figuresListView").Items.Cast<ListViewItem>()
                    .ToDictionary(i => i.Text, i => i.SubItems[1].Text);
                Assert.Equal(path, rows["File"]);
                // Five time rows give four frames.
                Assert.Equal("4", rows["Frames"]);
                // Built with the current culture, the same as the log window's text.
                Assert.Equal(50.0.ToString("0.0") + " fps", rows["Average frame rate"]);
            }
        }

        /// <summary>
        /// Doubles count as equal within 1e-9 of each other.
        /// </summary>
        private class ToleranceComparer : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double x, double y) => Math.Abs(x - y) < 1e-9;
            /// <summary>
            /// A constant hash keeps near-equal values from being split by their hash, so Equals
            /// alone decides.
            /// </summary>
            public int GetHashCode(double obj) => 0;
        }
    }
}
