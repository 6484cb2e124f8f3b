/*
 * Drives the axis limits and settings dialogs through their own buttons while they run modally,
 * then checks what they leave on the chart, on Form1's New log button and in the settings. Drive
 * starts a modal call and, from a timer, runs Step actions in order: each Step finds the newest
 * open form of a type and acts on it. Click posts a button press so that a message box it opens
 * does not block the timer. Failures and timeouts cancel every modal form, so each test ends
 * instead of hanging.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FLAT.Properties;
using Xunit;

namespace FLAT.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Calls modal (which opens a dialog) while a timer runs the steps in order, one per tick;
        /// a step returns false while the form it needs is not open yet. After 10 s, or when a step
        /// throws, every modal form is cancelled so the test never hangs.
        /// </summary>
        private static void Drive(Action modal, params Func<bool>[] steps)
        {
            // next counts finished steps and ticks counts all ticks; 100 ticks of 100 ms give the
            // 10 s limit.
            int next = 0, ticks = 0;
            Exception error = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                try
                {
                    if (++ticks > 100)
                        throw new TimeoutException("step " + next + " of " + steps.Length);
                    // A step that finds no form returns false and is retried on the next tick.
                    // Once all steps have run, the ticks do nothing until modal returns.
                    if (next < steps.Length && steps[next]())
                        next++;
                }
                catch (Exception ex)
                {
                    // Only the first error is kept, so the report names the original cause and not
                    // a later one.
                    error = error ?? ex;
                    // ToList takes a snapshot first, because closing forms changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                modal();
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null)
                throw error;
            // A dialog that closed before every step ran fails here, naming how far it got.
            Assert.True(next == steps.Length, "the dialog closed after " + next + " of " + steps.Length + " steps");
        }

        /// <summary>
        /// LastOrDefault picks the form of type T that comes last in Application.OpenForms among
        /// those matching. With none, the step returns false and does nothing.
        /// </summary>
        private static Func<bool> Step<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            return () =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => match == null || match(f));
                if (form != null)
                    act(form);
                return form != null;
            };
        }

        // The click runs from the message queue, so a message box it opens leaves the timer free.
        private static void Click(Form form, string button)
        {
            form.BeginInvoke((Action)TestApp.Field<Button>(form, button).PerformClick);
        }

        /// <summary>
        /// Opens the settings dialog through Form1's menu handler, applies edit, then presses the
        /// named button.
        /// </summary>
        private static void OpenSettings(TestApp app, Action<frmSettings> edit, string button)
        {
            Drive(() => TestApp.Invoke(app.Form1, "settingsToolStripMenuItem_Click", null, EventArgs.Empty),
                Step<frmSettings>(d => { edit(d); Click(d, button); }));
        }

        /// <summary>
        /// Each row is a bad pair: minimum above maximum, equal limits, or text that is not a
        /// number.
        /// </summary>
        [Theory]
        [InlineData("50", "10")]
        [InlineData("10", "10")]
        [InlineData("ten", "50")]
        public void AxisYRefusesBadLimitsSetsTypedOnesOnOkAndCancelLeavesThem(string badMinimum, string badMaximum)
        {
            using (var app = new TestApp())
            {
                var window = new frmChartFrameTime();
                window.Show();
                Chart chart = TestApp.Field<Chart>(window, "chart1");
                string startText = null;
                Action<frmAxes, string, string> fill = (d, min, max) =>
                {
                    TestApp.Field<TextBox>(d, "minimumTextBox").Text = min;
                    TestApp.Field<TextBox>(d, "maximumTextBox").Text = max;
                };
                // The steps are: enter the bad pair and press OK; close the message box that
                // follows; then enter 10 and 50 in the same dialog and press OK.
                Drive(() => Global.SetAxisY(chart),
                    Step<frmAxes>(d => { startText = TestApp.Field<TextBox>(d, "minimumTextBox").Text; fill(d, badMinimum, badMaximum); Click(d, "okButton"); }),
                    // The message box is captioned "FLAT"; Form1's caption is longer.
                    Step<Form>(f => f.Close(), f => f.Text == "FLAT"),
                    Step<frmAxes>(d => { fill(d, "10", "50"); Click(d, "okButton"); }));
                // A chart with automatic limits opens the dialog with an empty minimum box.
                Assert.Equal("", startText);
                Assert.Equal(10, chart.ChartAreas[0].AxisY.Minimum);
                Assert.Equal(50, chart.ChartAreas[0].AxisY.Maximum);

                Drive(() => Global.SetAxisY(chart),
                    Step<frmAxes>(d => { fill(d, "0", "100"); Click(d, "cancelButton"); }));
                // Cancel after typing 0 and 100 leaves the limits set by the earlier OK.
                Assert.Equal(10, chart.ChartAreas[0].AxisY.Minimum);
                Assert.Equal(50, chart.ChartAreas[0].AxisY.Maximum);

                // An emptied box gives the automatic limit back.
                Drive(() => Global.SetAxisY(chart),
                    Step<frmAxes>(d => { fill(d, "", "50"); Click(d, "okButton"); }));
                // NaN is the value the Chart axis uses for an automatic limit.
                Assert.True(double.IsNaN(chart.ChartAreas[0].AxisY.Minimum));
            }
        }

        [Fact]
        public void SettingsOkAppliesMaxLogsToNewLogAndCancelDiscardsEdits()
        {
            using (var app = new TestApp())
            {
                // The same file backs both logs, since only the log count matters here.
                string log = app.FrapsLog(16, 17, 16);
                app.AddLog("GPU1", 1, log);
                app.AddLog("GPU2", 2, log);
                var newLog = TestApp.Field<ToolStripButton>(app.Form1, "addLogToolStripButton");
                Assert.True(newLog.Enabled);

                // With the maximum at 2 and two logs docked, New log turns off as soon as OK is
                // pressed.
                OpenSettings(app, d => TestApp.Field<NumericUpDown>(d, "maxLogsNumericUpDown").Value = 2, "okButton");
                Assert.False(newLog.Enabled);

                OpenSettings(app, d => TestApp.Field<NumericUpDown>(d, "maxLogsNumericUpDown").Value = 5, "cancelButton");
                // Cancel drops the typed 5, so the setting and the button keep their state from
                // the last OK.
                Assert.Equal(2, Settings.Default.MaxLogs);
                Assert.False(newLog.Enabled);
            }
        }

        [Fact]
        public void DarkThemeFromSettingsGivesDarkTemplateOnNextChartDraw()
        {
            using (var app = new TestApp())
            {
                app.Form1.ShowFrameTimeChart();
                Chart chart = TestApp.Field<Chart>(TestApp.Field<frmChartFrameTime>(app.Form1, "_chartFrameTime"), "chart1");
                Assert.Equal(Color.White, chart.BackColor);

                OpenSettings(app, d => TestApp.Field<ComboBox>(d, "themeComboBox").SelectedIndex = 1, "okButton");
                // OK alone does not restyle a chart already drawn.
                Assert.Equal(Color.White, chart.BackColor);
                // The same Chart object turns black, so showing the chart again reuses the window
                // and redraws it with the new template.
                app.Form1.ShowFrameTimeChart();
                Assert.Equal(Color.Black, chart.BackColor);
            }
        }
    }
}
