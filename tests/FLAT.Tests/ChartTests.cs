/*
 * Checks that each chart window draws exactly the series, points, labels and colours derived from
 * the visible logs. It also checks that a chart's Refresh redraws the same window, that show-all
 * opens the saved charts at their saved bounds, and that save-all writes a PNG per open chart.
 * Logs are docked through TestApp: Fast is a FRAPS log and Slow is a PresentMon log built by
 * AddSlow. Expected builds the wanted series from each log's own frame times or FLACalculations
 * figures, and Drawn reads what the chart's chart1 field holds. Both sides pass through P, so they
 * are compared as strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FLAT.Properties;
using Xunit;

namespace FLAT.Tests
{
    public class ChartTests
    {
        // Fast: steady 10 ms frames (FRAPS). Slow: 200 frames of 20 ms ending in 40, 60 and 80 ms
        // (so 1% and 0.1% low differ), with render latencies (PresentMon); it comes first in
        // every order these charts use.
        static readonly double[] FastTimes = { 10, 10, 10, 10, 10 };
        /// <summary>
        /// 197 frames at 20 ms plus the three slow ones make the 200 frames.
        /// </summary>
        static readonly double[] SlowTimes = Enumerable.Repeat(20.0, 197).Concat(new[] { 40.0, 60, 80 }).ToArray();
        /// <summary>
        /// Cycles 5, 6, 7, 8 by frame index: k = 0 gives 5 and k = 197 gives 6, since 197 % 4 = 1.
        /// Both the written log and Expected call this, so the two always agree.
        /// </summary>
        static double SlowLatency(int k) => 5 + k % 4;

        /// <summary>
        /// Writes a PresentMon-style CSV with one row per SlowTimes entry and docks it as log id 2,
        /// passing visible on as TestVisible.
        /// </summary>
        static frmTest AddSlow(TestApp app, bool visible = true)
        {
            // The row for frame k = 198 reads "game.exe,1,60,7", because 198 % 4 = 2.
            var lines = new[] { "Application,ProcessID,MsBetweenPresents,MsUntilRenderComplete" }
                .Concat(SlowTimes.Select((t, k) => "game.exe,1," + t + "," + SlowLatency(k)));
            return app.AddLog("Slow", 2, app.Write(lines), visible);
        }

        /// <summary>
        /// Each row pairs a Form1 show method with the field that keeps its chart window. The
        /// percentile chart runs twice so that both the millisecond and the fps form are compared.
        /// </summary>
        [Theory]
        [InlineData("ShowFrameRateProcessChart", "_chartFrameRateProcess", false)]
        [InlineData("ShowRenderLatencyProcessChart", "_chartRenderLatencyProcess", false)]
        [InlineData("ShowFrameRateResultMinMaxChart", "_chartFrameRateMinMax", false)]
        [InlineData("ShowFrameRate101ResultChart", "_chartFrameRate101", false)]
        [InlineData("ShowVarStutResultChart", "_chartVarStut", false)]
        [InlineData("ShowPercentiles", "_chartPercentile", false)]
        [InlineData("ShowPercentiles", "_chartPercentile", true)]
        [InlineData("ShowTimeSpent", "_chartTimeSpent", false)]
        [InlineData("ShowComparableFps", "_chartComparableFrameRate", false)]
        public void ShowDrawsVisibleLogsInForm1OrderAndRefreshRedrawsInPlace(string show, string field, bool percentileAsFps)
        {
            using (var app = new TestApp())
            {
                // This is set after the TestApp constructor has reset the settings, so the reset
                // does not undo it; Expected reads the same setting.
                Settings.Default.PercentileAsFps = percentileAsFps;
                frmTest fast = app.AddLog("Fast", 1, app.FrapsLog(FastTimes));
                frmTest slow = AddSlow(app);
                // AddLog gives every log red, so Fast gets blue; a chart that swapped the logs'
                // colours would then fail the comparison.
                fast.GpuColor = Color.Blue;

                // The show methods are called by name through reflection, so one theory covers
                // every chart.
                TestApp.Invoke(app.Form1, show);
                Form chart = TestApp.Field<Form>(app.Form1, field);
                // Expected takes the logs in the order the chart must list them, and each series
                // string keeps the points in order.
                Assert.Equal(Expected(field, slow, fast), Drawn(chart));

                // Slow is hidden, then the chart's own Refresh redraws the same window without it.
                slow.TestVisible = false;
                // The handler is called directly with a null sender, as a menu click would call
                // it.
                TestApp.Invoke(chart, "refreshToolStripMenuItem_Click", null, EventArgs.Empty);
                // The field still holds the same window, so Refresh redrew it rather than
                // replacing it.
                Assert.Same(chart, TestApp.Field<Form>(app.Form1, field));
                // Only one form of this chart's type is open, so Refresh did not open a second
                // copy.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType() == chart.GetType());
                Assert.Equal(Expected(field, fast), Drawn(chart));
            }
        }

        /// <summary>
        /// With the only log hidden, Refresh of the render latency chart must empty Series1 and
        /// must not open any other chart window.
        /// </summary>
        [Fact]
        public void PcLatencyResultRefreshRedrawsThatChartAlone()
        {
            using (var app = new TestApp())
            {
                frmTest slow = AddSlow(app);
                app.Form1.ShowRenderLatencyChart();
                Form chart = TestApp.Field<Form>(app.Form1, "_chartRenderLatency");
                slow.TestVisible = false;
                TestApp.Invoke(chart, "refreshToolStripMenuItem_Click", null, EventArgs.Empty);
                // Only forms whose Name starts with "frmChart" count as charts here, which leaves
                // Form1 and the log windows out.
                Assert.Equal(new[] { chart }, Application.OpenForms.Cast<Form>().Where(f => f.Name.StartsWith("frmChart")));
                Assert.Empty(TestApp.Field<Chart>(chart, "chart1").Series["Series1"].Points);
            }
        }

        /// <summary>
        /// The VarStut and frame rate charts are open beforehand, but only the percentile and time
        /// spent charts have saved bounds, given as "x,y,width,height". Only the two saved charts
        /// may be open after show-all.
        /// </summary>
        [Fact]
        public void ShowChartsInLayoutOpensExactlyTheSavedChartsAtTheirPlaces()
        {
            using (var app = new TestApp())
            {
                app.AddLog("Fast", 1, app.FrapsLog(FastTimes));
                app.Form1.ShowVarStutResultChart();
                app.Form1.ShowFrameRateResultChart();
                Settings.Default.ChartPercentilesPos = "40,50,500,300";
                Settings.Default.ChartTimeSpentPos = "600,70,400,320";

                TestApp.Invoke(app.Form1, "showAllChartsToolStripMenuItem_Click", null, EventArgs.Empty);
                // Lets the queued window messages run before the open forms are listed and
                // measured.
                Application.DoEvents();

                // Sorting by Name makes charts[0] the percentile chart, whatever order the windows
                // opened in.
                var charts = Application.OpenForms.Cast<Form>().Where(f => f.Name.StartsWith("frmChart")).OrderBy(f => f.Name).ToList();
                Assert.Equal(new[] { "frmChartPercentile", "frmChartTimeSpent" }, charts.Select(f => f.Name));
                Assert.Equal(new Rectangle(40, 50, 500, 300), charts[0].DesktopBounds);
                Assert.Equal(new Rectangle(600, 70, 400, 320), charts[1].DesktopBounds);
            }
        }

        /// <summary>
        /// The charts open as ComparableFps and then Percentiles, yet the dialogs must offer
        /// PercentileChart first. The order of the offered names is part of the check.
        /// </summary>
        [Fact]
        public void SaveAllChartsSavesEachOpenChartThroughItsOwnDialog()
        {
            using (var app = new TestApp())
            {
                app.AddLog("Fast", 1, app.FrapsLog(FastTimes));
                app.Form1.ShowComparableFps();
                app.Form1.ShowPercentiles();
                // A fresh directory for each run keeps saved files from an earlier run from
                // satisfying the checks.
                string dir = Path.Combine(Path.GetTempPath(), "flat-charts-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                var offered = new List<string>();
                // Each save dialog is answered from a timer: its offered name is kept, and the
                // chart is saved under that name in dir. Anything unexpected cancels the dialog.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // Any modal form is taken to be the save dialog. While none is open the tick
                    // does nothing and waits for the next one.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null)
                        return;
                    try
                    {
                        // Controls walks the whole control tree. The file name box is the combo
                        // box whose text ends in "Chart". Its text is then replaced by a full
                        // path, so the file lands in dir.
                        ComboBox name = Controls(dialog).OfType<ComboBox>().First(c => c.Text.EndsWith("Chart"));
                        offered.Add(name.Text);
                        name.Text = Path.Combine(dir, name.Text + ".png");
                        Controls(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    catch
                    {
                        // Any lookup that finds nothing throws. Cancelling then closes the dialog,
                        // so the save-all call returns and the assertions report the failure
                        // instead of hanging.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                try
                {
                    // The timer ticks inside each dialog's modal loop, so this call returns only
                    // after every dialog has been answered.
                    TestApp.Invoke(app.Form1, "saveAllChartsToolStripMenuItem1_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "PercentileChart", "ComparableFrameRateChart" }, offered);
                    foreach (string name in offered)
                    {
                        // Image.FromFile reads the content, so RawFormat proves PNG data and not
                        // just a .png name. The using block releases the file before the directory
                        // is deleted.
                        using (var image = Image.FromFile(Path.Combine(dir, name + ".png")))
                            Assert.Equal(ImageFormat.Png, image.RawFormat);
                    }
                }
                finally
                {
                    // This runs even after a failed assertion, so the timer stops and the
                    // directory goes.
                    timer.Dispose();
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Depth-first: each control is followed by all of its descendants.
        /// </summary>
        static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        // The series a chart should draw for the given visible logs, in Form1's order.
        static string[] Expected(string field, params frmTest[] logs)
        {
            // The default branch serves _chartComparableFrameRate.
            switch (field)
            {
                case "_chartFrameRateProcess":
                    // Each frame's rate is 1000 over its time, so a 20 ms frame gives 50.
                    return Lines(logs, (l, k) => 1000 / Times(l)[k]);
                case "_chartRenderLatencyProcess":
                    // Fast comes from a FRAPS log, which has no latency column, so its points are
                    // expected at 0.
                    return Lines(logs, (l, k) => l.Text == "Slow" ? SlowLatency(k) : 0);
                case "_chartPercentile":
                    // There are 99 points, at x = 1 … 99, each with that percentile's frame time,
                    // or 1000 over it when PercentileAsFps is set. No point has a label.
                    return logs.Select(l => l.Text + ":" + string.Concat(Enumerable.Range(1, 99).Select(p =>
                        P(p, Settings.Default.PercentileAsFps ? 1000 / l.flaCalculations.FrameTimeAtPercentile(p) : l.flaCalculations.FrameTimeAtPercentile(p), "", l.GpuColor)))).ToArray();
                case "_chartFrameRateMinMax":
                    return Bars(logs, ("Min", c => c.MinFps), ("Average", c => c.AvgFps), ("Max", c => c.MaxFps));
                case "_chartFrameRate101":
                    return Bars(logs, ("Average", c => c.AvgFps), ("1% low", c => c.Low1Fps), ("0.1% low", c => c.Low01Fps));
                case "_chartVarStut":
                    return Bars(logs, ("Variability", c => c.Variability), ("Stuttering", c => c.Stuttering));
                case "_chartTimeSpent":
                    // The threshold is the decimal TimeSpentBeyond setting, converted to double.
                    return Bars(logs, ("Series1", c => c.TimeSpentBeyond((double)Settings.Default.TimeSpentBeyond)));
                default:
                    return Bars(logs, ("Series1", c => c.ComparableFps));
            }
        }

        /// <summary>
        /// The source array is chosen by the log's title; any title other than "Slow" gets
        /// FastTimes.
        /// </summary>
        static double[] Times(frmTest log) => log.Text == "Slow" ? SlowTimes : FastTimes;

        // A line per log, each frame at its start in seconds.
        static string[] Lines(frmTest[] logs, Func<frmTest, int, double> y) =>
            logs.Select(l => l.Text + ":" + string.Concat(Times(l).Select((t, k) => P(Times(l).Take(k).Sum() / 1000, y(l, k), "", l.GpuColor)))).ToArray();

        // A series per figure, a bar per log at x = 1, 2 …, the log's name under the first figure.
        static string[] Bars(frmTest[] logs, params (string name, Func<FLACalculations, double> value)[] figures) =>
            figures.Select((f, j) => f.name + ":" + string.Concat(logs.Select((l, k) => P(k + 1, f.value(l.flaCalculations), j == 0 ? l.Text : "", l.GpuColor)))).ToArray();

        // What the chart holds, series by series, read through its chart1 field.
        static string[] Drawn(Form form) =>
            TestApp.Field<Chart>(form, "chart1").Series.Select(s => (s.LegendText != "" ? s.LegendText : s.Name) + ":" +
                string.Concat(s.Points.Select(p => P(p.XValue, p.YValues[0], p.AxisLabel, p.Color.IsEmpty ? s.Color : p.Color)))).ToArray();

        /// <summary>
        /// Gives " x/y/label/RRGGBB" with at most three decimals in invariant culture and with
        /// alpha masked off. Fast's second frame starts at 10 ms and runs at 100 fps, so in blue it
        /// reads " 0.01/100//0000FF". Drawn falls back to the series colour when a point has none.
        /// </summary>
        static string P(double x, double y, string label, Color color) =>
            string.Format(CultureInfo.InvariantCulture, " {0:0.###}/{1:0.###}/{2}/{3:X6}", x, y, label, color.ToArgb() & 0xFFFFFF);
    }
}
