/*
 * Main window that holds loaded test logs as docked documents in dockPanelMain and opens one chart
 * window per chart kind. Each Show method ranks the docked frmTest documents by a different
 * metric, turns the ranking into a list of IdTest values, and passes it with the title and note
 * text to that chart's CreateChart. The chart windows are kept in fields: each is created on first
 * use, recreated once disposed, and reused otherwise. The layout handlers store window bounds in
 * Settings as comma-separated strings and replay them. When the form is first shown it checks the
 * update server for a newer version and loads a banner page whose links open in the external
 * browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using FLAT.Properties;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;

namespace FLAT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One field per chart kind, each holding at most one window. A field stays null until its
        /// chart is first requested. After the window is closed the field still points at the old
        /// object, which is why every Show method also checks IsDisposed.
        /// </summary>
        private frmChartFrameRateProcess _chartFrameRateProcess;
        private frmChartFrameTime _chartFrameTime;
        private frmChartFrameRate _chartFrameRate;
        private frmChartPercentile _chartPercentile;
        private frmChartTimeSpent _chartTimeSpent;
        private frmChartVarStut _chartVarStut;
        private frmChartComparableFrameRate _chartComparableFrameRate;
        private frmChartFrameRateMinMax _chartFrameRateMinMax;
        private frmChartFrameRate101 _chartFrameRate101;
        private frmChartRenderLatencyProcess _chartRenderLatencyProcess;
        private frmChartRenderLatency _chartRenderLatency;

        /// <summary>
        /// The theme is assigned after InitializeComponent because dockPanelMain only exists once
        /// the designer code has run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            dockPanelMain.Theme = new VS2005Theme();
        }

        /// <summary>
        /// Runs once the window is first displayed, so the version check and banner load never
        /// delay the form appearing. TLS 1.2 is set process-wide before the request is made,
        /// because the setting only affects connections opened after it.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The download starts on the UI thread, so WebClient raises DownloadStringCompleted
            // back on that thread. This is what lets the handler open a dialog owned by this form.
            var downloadFLATVersion = new WebClient();
            downloadFLATVersion.DownloadStringCompleted += (client, ev) =>
            {
                // The client is released on every path; the result is already held in ev.
                downloadFLATVersion.Dispose();
                // A failed download, such as no network or a missing file, ends the check with
                // nothing shown to the user.
                if (ev.Error != null)
                {
                    return;
                }
                // The version file is read line by line. Line 0 is the newest version string, line
                // 1 is the download link, and every later line is release-note text. The split
                // uses the local Environment.NewLine, so the file is expected to use CRLF line
                // endings. A first line that is not a version ends the check silently.
                var result = ev.Result.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                if (result == null)
                {
                    return;
                }
                Version checkVersion;
                if (!Version.TryParse(result[0], out checkVersion))
                {
                    return;
                }
                Version executingVersion = Assembly.GetExecutingAssembly().GetName().Version;
                if (executingVersion.CompareTo(checkVersion) < 0)
                {
                    using (var frmNewVersionAvailable = new frmNewVersionAvailable())
                    {

                        // With a file of "1.6", a link line and two note lines, index 0 is skipped
                        // as it has already been parsed. Index 1 goes into the link label's Tag
                        // rather than its text. Indexes 2 and 3 are each appended to the notes box
                        // followed by a newline.
                        for (int i = 0; i < result.Length; i++)
                        {
                            if (i == 0)
                            {
                            }
                            else if (i == 1)
                            {
                                frmNewVersionAvailable.downloadLinkLabel.Tag = result[1];
                            }
                            else
                            {
                                frmNewVersionAvailable.whatNewsTextBox.Text += result[i] + Environment.NewLine;
                            }

                        }
                        // Shown modally and owned by this form. The using block disposes the
                        // dialog as soon as the user closes it.
                        frmNewVersionAvailable.ShowDialog(this);
                    }
                }
            };
            // The relative path is resolved against UpdateServer with standard Uri rules. If the
            // base does not end in a slash, its last path segment is replaced rather than
            // extended, so the setting must end in "/" for the path to sit beneath it.
            downloadFLATVersion.DownloadStringAsync(new Uri(new Uri(Settings.Default.UpdateServer), "Windows/FLAT/download/versionFLAT.txt"));

            // Set without waiting for the version check. Assigning Url raises Navigating, and
            // webBrowser1_Navigating lets only this exact address through.
            webBrowser1.Url = new Uri(new Uri(Settings.Default.UpdateServer), "flatadvert.html");
        }

        private void frametimeToolStripButton_Click(object sender, EventArgs e)
        {
            ShowFrameTimeChart();
        }

        /// <summary>
        /// Every Show method follows the same order. First the test ranking is computed. Then the
        /// window is created if it is missing or disposed. CreateChart is then always called, so an
        /// already open chart is redrawn with the current tests and the current title and note
        /// text. The window is shown, owned by this form, only if it is not yet visible. Finally it
        /// gets focus. This chart orders tests by Stuttering, highest first.
        /// </summary>
        public void ShowFrameTimeChart()
        {
            List<int> sortedListByStuttering = SortedListByStuttering();
            if (_chartFrameTime == null || _chartFrameTime.IsDisposed)
            {
                _chartFrameTime = new frmChartFrameTime();
            }
            _chartFrameTime.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByStuttering);
            if (_chartFrameTime.Visible == false)
            {
                _chartFrameTime.Show(this);
            }
            _chartFrameTime.Focus();
        }

        private void renderLatencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowRenderLatencyProcessChart();
        }

        /// <summary>
        /// Same pattern as ShowFrameTimeChart, also fed the stuttering order with the highest value
        /// first.
        /// </summary>
        public void ShowRenderLatencyProcessChart()
        {
            List<int> sortedListByStuttering = SortedListByStuttering();
            if (_chartRenderLatencyProcess == null || _chartRenderLatencyProcess.IsDisposed)
            {
                _chartRenderLatencyProcess = new frmChartRenderLatencyProcess();
            }
            _chartRenderLatencyProcess.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByStuttering);
            if (_chartRenderLatencyProcess.Visible == false)
            {
                _chartRenderLatencyProcess.Show(this);
            }
            _chartRenderLatencyProcess.Focus();
        }

        private void renderLatencyResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowRenderLatencyChart();
        }

        /// <summary>
        /// Orders tests by AvgRenderLatency ascending, so the lowest latency comes first in the
        /// list.
        /// </summary>
        public void ShowRenderLatencyChart()
        {
            List<int> sortedListByAvgRenderLatency = SortedListByAvgRenderLatency();
            if (_chartRenderLatency == null || _chartRenderLatency.IsDisposed)
            {
                _chartRenderLatency = new frmChartRenderLatency();
            }
            _chartRenderLatency.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgRenderLatency);
            if (_chartRenderLatency.Visible == false)
            {
                _chartRenderLatency.Show(this);
            }
            _chartRenderLatency.Focus();
        }

        private void framerateProcessToolStripButton_Click(object sender, EventArgs e)
        {
            ShowFrameRateProcessChart();
        }

        /// <summary>
        /// Orders tests by AvgFps ascending, so the test with the lowest average frame rate comes
        /// first.
        /// </summary>
        public void ShowFrameRateProcessChart()
        {
            List<int> sortedListByAvgFps = SortedListByAvgFps();
            if (_chartFrameRateProcess == null || _chartFrameRateProcess.IsDisposed)
            {
                _chartFrameRateProcess = new frmChartFrameRateProcess();
            }
            _chartFrameRateProcess.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgFps);
            if (_chartFrameRateProcess.Visible == false)
            {
                _chartFrameRateProcess.Show(this);
            }
            _chartFrameRateProcess.Focus();
        }

        private void frameRateToolStripButton_Click(object sender, EventArgs e)
        {
            ShowFrameRateResultChart();
        }

        /// <summary>
        /// Uses the same ascending AvgFps order as the process chart; only the window type differs.
        /// </summary>
        public void ShowFrameRateResultChart()
        {
            List<int> sortedListByAvgFps = SortedListByAvgFps();
            if (_chartFrameRate == null || _chartFrameRate.IsDisposed)
            {
                _chartFrameRate = new frmChartFrameRate();
            }
            _chartFrameRate.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgFps);
            if (_chartFrameRate.Visible == false)
            {
                _chartFrameRate.Show(this);
            }
            _chartFrameRate.Focus();
        }

        private void frameRateResultMinMaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrameRateResultMinMaxChart();
        }

        /// <summary>
        /// Uses the ascending AvgFps order.
        /// </summary>
        public void ShowFrameRateResultMinMaxChart()
        {
            List<int> sortedListByAvgFps = SortedListByAvgFps();
            if (_chartFrameRateMinMax == null || _chartFrameRateMinMax.IsDisposed)
            {
                _chartFrameRateMinMax = new frmChartFrameRateMinMax();
            }
            _chartFrameRateMinMax.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgFps);
            if (_chartFrameRateMinMax.Visible == false)
            {
                _chartFrameRateMinMax.Show(this);
            }
            _chartFrameRateMinMax.Focus();
        }
      
        private void frameRate101ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrameRate101ResultChart();
        }

        /// <summary>
        /// Uses the ascending AvgFps order.
        /// </summary>
        public void ShowFrameRate101ResultChart()
        {
            List<int> sortedListByAvgFps = SortedListByAvgFps();
            if (_chartFrameRate101 == null || _chartFrameRate101.IsDisposed)
            {
                _chartFrameRate101 = new frmChartFrameRate101();
            }
            _chartFrameRate101.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgFps);
            if (_chartFrameRate101.Visible == false)
            {
                _chartFrameRate101.Show(this);
            }
            _chartFrameRate101.Focus();
        }


        private void varStutToolStripButton_Click(object sender, EventArgs e)
        {
            ShowVarStutResultChart();
        }

        /// <summary>
        /// Orders tests by the sum of Variability and Stuttering, highest first.
        /// </summary>
        public void ShowVarStutResultChart()
        {
            List<int> sortedListByVarStut = SortedListByVarStut();
            if (_chartVarStut == null || _chartVarStut.IsDisposed)
            {
                _chartVarStut = new frmChartVarStut();
            }
            _chartVarStut.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByVarStut);
            if (_chartVarStut.Visible == false)
            {
                _chartVarStut.Show(this);
            }
            _chartVarStut.Focus();
        }

        private void percentileToolStripButton_Click(object sender, EventArgs e)
        {
            ShowPercentiles();
        }

        /// <summary>
        /// Uses the ascending AvgFps order.
        /// </summary>
        public void ShowPercentiles()
        {
            List<int> sortedListByAvgFps = SortedListByAvgFps();
            if (_chartPercentile == null || _chartPercentile.IsDisposed)
            {
                _chartPercentile = new frmChartPercentile();
            }
            _chartPercentile.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgFps);
            if (_chartPercentile.Visible == false)
            {
                _chartPercentile.Show(this);
            }
            _chartPercentile.Focus();
        }

        private void timeSpentToolStripButton_Click(object sender, EventArgs e)
        {
            ShowTimeSpent();
        }

        /// <summary>
        /// Uses the ascending AvgFps order.
        /// </summary>
        public void ShowTimeSpent()
        {
            List<int> sortedListByAvgFps = SortedListByAvgFps();
            if (_chartTimeSpent == null || _chartTimeSpent.IsDisposed)
            {
                _chartTimeSpent = new frmChartTimeSpent();
            }
            // TimeSpentBeyond is read from Settings on every call, so after the threshold changes
            // in the settings dialog, a refresh redraws the chart with the new value.
            _chartTimeSpent.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByAvgFps, Settings.Default.TimeSpentBeyond);
            if (_chartTimeSpent.Visible == false)
            {
                _chartTimeSpent.Show(this);
            }
            _chartTimeSpent.Focus();
        }

        private void cfrToolStripButton_Click(object sender, EventArgs e)
        {
            ShowComparableFps();
        }

        /// <summary>
        /// Orders tests by Average plus Variability plus Stuttering, highest first.
        /// </summary>
        public void ShowComparableFps()
        {
            List<int> sortedListByCFR = SortedListByCFR();
            if (_chartComparableFrameRate == null || _chartComparableFrameRate.IsDisposed)
            {
                _chartComparableFrameRate = new frmChartComparableFrameRate();
            }
            _chartComparableFrameRate.CreateChart(title1ToolStripTextBox.Text, title2ToolStripTextBox.Text, sortedListByCFR);
            if (_chartComparableFrameRate.Visible == false)
            {
                _chartComparableFrameRate.Show(this);
            }
            _chartComparableFrameRate.Focus();
        }

        /// <summary>
        /// Replays a saved layout. Global.IsLayoutProcess is set to true for the whole replay and
        /// reset at the end. For each chart key, the chart is shown or refreshed when the key is in
        /// the layout; otherwise an open window of that kind is closed. After the replay, exactly
        /// the charts named in the layout are open.
        /// </summary>
        private void showAllChartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.IsLayoutProcess = true;

            // The main window is moved and resized only when GetWndPosition returns true;
            // otherwise it keeps its current bounds.
            if (Global.GetWndPosition("Form1Pos", out Point formLocation, out Size formSize))
            {
                this.DesktopLocation = formLocation;
                this.Size = formSize;
            }
            if (Global.IsFormInLayout("ChartFrameTimesPos"))
            {
                ShowFrameTimeChart();
            }
            else
            {
                // A chart that is not in the layout is closed only if it is currently open, so a
                // null or already disposed field is never touched.
                if (Global.IsWndOpened(_chartFrameTime))
                    _chartFrameTime.Close();
            }
            if (Global.IsFormInLayout("ChartFrameRateProcPos"))
            {
                ShowFrameRateProcessChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartFrameRateProcess))
                    _chartFrameRateProcess.Close();
            }
            if (Global.IsFormInLayout("ChartFrameRateResultPos"))
            {
                ShowFrameRateResultChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartFrameRate))
                    _chartFrameRate.Close();
            }
            if (Global.IsFormInLayout("ChartFrameRateResultMinMaxPos"))
            {
                ShowFrameRateResultMinMaxChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartFrameRateMinMax))
                    _chartFrameRateMinMax.Close();
            }
            if (Global.IsFormInLayout("ChartFrameRate101ResultPos"))
            {
                ShowFrameRate101ResultChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartFrameRate101))
                    _chartFrameRate101.Close();
            }
            if (Global.IsFormInLayout("ChartVarStutResultPos"))
            {
                ShowVarStutResultChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartVarStut))
                    _chartVarStut.Close();
            }
            if (Global.IsFormInLayout("ChartPercentilesPos"))
            {
                ShowPercentiles();
            }
            else
            {
                if (Global.IsWndOpened(_chartPercentile))
                    _chartPercentile.Close();
            }
            if (Global.IsFormInLayout("ChartTimeSpentPos"))
            {
                ShowTimeSpent();
            }
            else
            {
                if (Global.IsWndOpened(_chartTimeSpent))
                    _chartTimeSpent.Close();
            }
            if (Global.IsFormInLayout("ChartComparableFpsPos"))
            {
                ShowComparableFps();
            }
            else
            {
                if (Global.IsWndOpened(_chartComparableFrameRate))
                    _chartComparableFrameRate.Close();
            }
            if (Global.IsFormInLayout("ChartRenderLatencyProcessPos"))
            {
                ShowRenderLatencyProcessChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartRenderLatencyProcess))
                    _chartRenderLatencyProcess.Close();
            }
            if (Global.IsFormInLayout("ChartRenderLatencyPos"))
            {
                ShowRenderLatencyChart();
            }
            else
            {
                if (Global.IsWndOpened(_chartRenderLatency))
                    _chartRenderLatency.Close();
            }
            Global.IsLayoutProcess = false;
        }

        /// <summary>
        /// Saves a layout after a Yes/No prompt whose default button is No, so pressing Enter keeps
        /// the old layout.
        /// </summary>
        private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Do you really want to save this layout?",
                "FLAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Bounds are written as "X,Y,Width,Height". A window at (100, 50) sized 800 by 600 is
            // stored as "100,50,800,600".
            Settings.Default.Form1Pos = $"{Location.X},{Location.Y},{Size.Width},{Size.Height}";

            // A chart that is not open gets an empty string, so a later replay of the layout
            // closes it rather than keeping an old position.
            if (Global.IsWndOpened(_chartFrameTime))
                Settings.Default.ChartFrameTimesPos = $"{_chartFrameTime.Location.X},{_chartFrameTime.Location.Y},{_chartFrameTime.Size.Width},{_chartFrameTime.Size.Height}";
            else
                Settings.Default.ChartFrameTimesPos = "";
            if (Global.IsWndOpened(_chartFrameRateProcess))
                Settings.Default.ChartFrameRateProcPos = $"{_chartFrameRateProcess.Location.X},{_chartFrameRateProcess.Location.Y},{_chartFrameRateProcess.Size.Width},{_chartFrameRateProcess.Size.Height}";
            else
                Settings.Default.ChartFrameRateProcPos = "";
            if (Global.IsWndOpened(_chartFrameRate))
                Settings.Default.ChartFrameRateResultPos = $"{_chartFrameRate.Location.X},{_chartFrameRate.Location.Y},{_chartFrameRate.Size.Width},{_chartFrameRate.Size.Height}";
            else
                Settings.Default.ChartFrameRateResultPos = "";
            if (Global.IsWndOpened(_chartFrameRateMinMax))
                Settings.Default.ChartFrameRateResultMinMaxPos = $"{_chartFrameRateMinMax.Location.X},{_chartFrameRateMinMax.Location.Y},{_chartFrameRateMinMax.Size.Width},{_chartFrameRateMinMax.Size.Height}";
            else
                Settings.Default.ChartFrameRateResultMinMaxPos = "";
            if (Global.IsWndOpened(_chartFrameRate101))
                Settings.Default.ChartFrameRate101ResultPos = $"{_chartFrameRate101.Location.X},{_chartFrameRate101.Location.Y},{_chartFrameRate101.Size.Width},{_chartFrameRate101.Size.Height}";
            else
                Settings.Default.ChartFrameRate101ResultPos = "";
            if (Global.IsWndOpened(_chartVarStut))
                Settings.Default.ChartVarStutResultPos = $"{_chartVarStut.Location.X},{_chartVarStut.Location.Y},{_chartVarStut.Size.Width},{_chartVarStut.Size.Height}";
            else
                Settings.Default.ChartVarStutResultPos = "";
            if (Global.IsWndOpened(_chartPercentile))
                Settings.Default.ChartPercentilesPos = $"{_chartPercentile.Location.X},{_chartPercentile.Location.Y},{_chartPercentile.Size.Width},{_chartPercentile.Size.Height}";
            else
                Settings.Default.ChartPercentilesPos = "";
            if (Global.IsWndOpened(_chartTimeSpent))
                Settings.Default.ChartTimeSpentPos = $"{_chartTimeSpent.Location.X},{_chartTimeSpent.Location.Y},{_chartTimeSpent.Size.Width},{_chartTimeSpent.Size.Height}";
            else
                Settings.Default.ChartTimeSpentPos = "";
            if (Global.IsWndOpened(_chartComparableFrameRate))
                Settings.Default.ChartComparableFpsPos = $"{_chartComparableFrameRate.Location.X},{_chartComparableFrameRate.Location.Y},{_chartComparableFrameRate.Size.Width},{_chartComparableFrameRate.Size.Height}";
            else
                Settings.Default.ChartComparableFpsPos = "";
            if (Global.IsWndOpened(_chartRenderLatencyProcess))
                Settings.Default.ChartRenderLatencyProcessPos = $"{_chartRenderLatencyProcess.Location.X},{_chartRenderLatencyProcess.Location.Y},{_chartRenderLatencyProcess.Size.Width},{_chartRenderLatencyProcess.Size.Height}";
            else
                Settings.Default.ChartRenderLatencyProcessPos = "";
            if (Global.IsWndOpened(_chartRenderLatency))
                Settings.Default.ChartRenderLatencyPos = $"{_chartRenderLatency.Location.X},{_chartRenderLatency.Location.Y},{_chartRenderLatency.Size.Width},{_chartRenderLatency.Size.Height}";
            else
                Settings.Default.ChartRenderLatencyPos = "";

            // All entries are written to storage in one Save after every value has been set.
            Settings.Default.Save();
        }

        /// <summary>
        /// Clears the main window entry and all eleven chart entries, saves them, and then reuses
        /// the close-all handler. That handler returns at once when no chart is open, and otherwise
        /// asks its own confirmation.
        /// </summary>
        private void deleteLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Do you really want to delete this layout?",
                "FLAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            Settings.Default.Form1Pos = "";
            Settings.Default.ChartFrameTimesPos = "";
            Settings.Default.ChartFrameRateProcPos = "";
            Settings.Default.ChartFrameRateResultPos = "";
            Settings.Default.ChartFrameRateResultMinMaxPos = "";
            Settings.Default.ChartVarStutResultPos = "";
            Settings.Default.ChartPercentilesPos = "";
            Settings.Default.ChartTimeSpentPos = "";
            Settings.Default.ChartComparableFpsPos = "";
            Settings.Default.ChartFrameRate101ResultPos = "";
            Settings.Default.ChartRenderLatencyProcessPos = "";
            Settings.Default.ChartRenderLatencyPos = "";
            Settings.Default.Save();
            closeAllChartsToolStripMenuItem_Click(null, null);
        }
     

        /// <summary>
        /// Only charts that are already open are rebuilt. Each call goes through its Show method,
        /// so the ranking and the title text are recalculated. Closed charts are not reopened.
        /// </summary>
        private void refreshAllChartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Global.IsWndOpened(_chartFrameTime))
                ShowFrameTimeChart();
            if (Global.IsWndOpened(_chartFrameRateProcess))
                ShowFrameRateProcessChart();
            if (Global.IsWndOpened(_chartFrameRate))
                ShowFrameRateResultChart();
            if (Global.IsWndOpened(_chartFrameRateMinMax))
                ShowFrameRateResultMinMaxChart();
            if (Global.IsWndOpened(_chartFrameRate101))
                ShowFrameRate101ResultChart();
            if (Global.IsWndOpened(_chartVarStut))
                ShowVarStutResultChart();
            if (Global.IsWndOpened(_chartPercentile))
                ShowPercentiles();
            if (Global.IsWndOpened(_chartTimeSpent))
                ShowTimeSpent();
            if (Global.IsWndOpened(_chartComparableFrameRate))
                ShowComparableFps();
            if (Global.IsWndOpened(_chartRenderLatencyProcess))
                ShowRenderLatencyProcessChart();
            if (Global.IsWndOpened(_chartRenderLatency))
                ShowRenderLatencyChart();
        }

        /// <summary>
        /// Returns without a prompt when nothing is open, so the user is never asked to confirm an
        /// action that would do nothing.
        /// </summary>
        private void closeAllChartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsAnyChartWndOpened() == false)
            {
                return;
            }

            if (MessageBox.Show(this, "Do you really want to close all charts?",
                "FLAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            if (Global.IsWndOpened(_chartFrameTime))
                _chartFrameTime.Close();
            if (Global.IsWndOpened(_chartFrameRateProcess))
                _chartFrameRateProcess.Close();
            if (Global.IsWndOpened(_chartFrameRate))
                _chartFrameRate.Close();
            if (Global.IsWndOpened(_chartFrameRateMinMax))
                _chartFrameRateMinMax.Close();
            if (Global.IsWndOpened(_chartFrameRate101))
                _chartFrameRate101.Close();
            if (Global.IsWndOpened(_chartVarStut))
                _chartVarStut.Close();
            if (Global.IsWndOpened(_chartPercentile))
                _chartPercentile.Close();
            if (Global.IsWndOpened(_chartTimeSpent))
                _chartTimeSpent.Close();
            if (Global.IsWndOpened(_chartComparableFrameRate))
                _chartComparableFrameRate.Close();
            if (Global.IsWndOpened(_chartRenderLatencyProcess))
                _chartRenderLatencyProcess.Close();
            if (Global.IsWndOpened(_chartRenderLatency))
                _chartRenderLatency.Close();
        }

        /// <summary>
        /// Each open chart is offered in turn in its own save dialog, under its own file name.
        /// </summary>
        private void saveAllChartsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Charts are handled in a fixed order, one at a time, and each uses the
            // CHART_FILE_NAME constant of its own form type.
            if (Global.IsWndOpened(_chartFrameTime))
                Global.SaveChart(_chartFrameTime.chart1, frmChartFrameTime.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartFrameRateProcess))
                Global.SaveChart(_chartFrameRateProcess.chart1, frmChartFrameRateProcess.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartFrameRate))
                Global.SaveChart(_chartFrameRate.chart1, frmChartFrameRate.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartFrameRateMinMax))
                Global.SaveChart(_chartFrameRateMinMax.chart1, frmChartFrameRateMinMax.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartFrameRate101))
                Global.SaveChart(_chartFrameRate101.chart1, frmChartFrameRate101.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartVarStut))
                Global.SaveChart(_chartVarStut.chart1, frmChartVarStut.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartPercentile))
                Global.SaveChart(_chartPercentile.chart1, frmChartPercentile.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartTimeSpent))
                Global.SaveChart(_chartTimeSpent.chart1, frmChartTimeSpent.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartComparableFrameRate))
                Global.SaveChart(_chartComparableFrameRate.chart1, frmChartComparableFrameRate.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartRenderLatencyProcess))
                Global.SaveChart(_chartRenderLatencyProcess.chart1, frmChartRenderLatencyProcess.CHART_FILE_NAME);
            if (Global.IsWndOpened(_chartRenderLatency))
                Global.SaveChart(_chartRenderLatency.chart1, frmChartRenderLatency.CHART_FILE_NAME);
        }

        /// <summary>
        /// On OK the edited settings are saved and button states are recalculated, since a changed
        /// MaxLogs can enable or disable adding logs. On any other result, Reload restores the last
        /// saved values, which discards edits the dialog made to Settings.Default in memory.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frmSettings = new frmSettings())
            {
                if (frmSettings.ShowDialog(this) == DialogResult.OK)
                {
                    Settings.Default.Save();
                    SetMenuButtonsEnabled();
                }
                else
                {
                    Settings.Default.Reload();
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frmAbout = new frmAbout())
            {
                frmAbout.ShowDialog(this);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Docking a document changes the content count that SetMenuButtonsEnabled checks.
        /// </summary>
        private void dockPanelMain_ContentAdded(object sender, DockContentEventArgs e)
        {
            SetMenuButtonsEnabled();
        }

        /// <summary>
        /// Removing a document also changes the count, so the chart buttons are disabled again once
        /// the last document is gone.
        /// </summary>
        private void dockPanelMain_ContentRemoved(object sender, DockContentEventArgs e)
        {
            SetMenuButtonsEnabled();
        }

        /// <summary>
        /// The id is chosen before the dialog so it can be offered as the default name. With tests
        /// 1 and 3 docked, the id is 4 and the suggested name is "GPU4". The test takes the result
        /// of Copy() instead of the dialog's own flaCalculations instance. Showing it in
        /// dockPanelMain raises ContentAdded, which updates the buttons.
        /// </summary>
        private void addLogToolStripButton_Click(object sender, EventArgs e)
        {
            int idtest = NewIdTest();
            using (var frmAddLog = new frmAddLog("GPU" + idtest))
            {
                if (frmAddLog.ShowDialog(this) == DialogResult.OK)
                {
                    new frmTest(frmAddLog.GpuName)
                    {
                        flaCalculations = frmAddLog.flaCalculations.Copy(),
                        IdTest = idtest,
                        GpuColor = Global.GetRandomColor()
                    }.Show(dockPanelMain);
                }
            }
        }

        /// <summary>
        /// Returns the highest IdTest among docked frmTest documents plus one, or 1 when there are
        /// none. Ids can be reused only from the top. With 1, 2 and 3 open, closing 2 still gives
        /// 4, while closing 3 gives 3. The exact type comparison counts only frmTest itself, not
        /// derived types.
        /// </summary>
        private int NewIdTest()
        {
            int maxIdTest = 0;
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest))
                {
                    if (((frmTest)(content.DockHandler.Form)).IdTest > maxIdTest)
                    {
                        maxIdTest = ((frmTest)(content.DockHandler.Form)).IdTest;
                    }
                }
            }
            return maxIdTest + 1;
        }

        /// <summary>
        /// Builds a map from IdTest to the metric and returns the ids sorted by it. Dictionary.Add
        /// throws on a repeated id, and NewIdTest is what keeps ids distinct. For example, tests 1
        /// at 60 fps and 2 at 45 fps give [2, 1]. With no docked tests the list is empty.
        /// </summary>
        private List<int> SortedListByAvgFps()
        {
            var temp = new Dictionary<int, double>();
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest))
                {
                    temp.Add(((frmTest)(content.DockHandler.Form)).IdTest,
                        ((frmTest)(content.DockHandler.Form)).flaCalculations.AvgFps);
                }
            }
            return (from pair in temp orderby pair.Value ascending select pair.Key).ToList();
        }

        /// <summary>
        /// Descending order puts the highest Stuttering first. For example, test 1 at 2.0 and test
        /// 2 at 5.0 give [2, 1].
        /// </summary>
        private List<int> SortedListByStuttering()
        {
            var temp = new Dictionary<int, double>();
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest))
                {
                    temp.Add(((frmTest)(content.DockHandler.Form)).IdTest,
                        ((frmTest)(content.DockHandler.Form)).flaCalculations.Stuttering);
                }
            }
            return (from pair in temp orderby pair.Value descending select pair.Key).ToList();
        }

        /// <summary>
        /// The key is the sum of two metrics. For example, test 1 with Variability 3 and Stuttering
        /// 2 scores 5 and comes before test 2 scoring 4, giving [1, 2].
        /// </summary>
        private List<int> SortedListByVarStut()
        {
            var temp = new Dictionary<int, double>();
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest))
                {
                    temp.Add(((frmTest)(content.DockHandler.Form)).IdTest,
                        ((frmTest)(content.DockHandler.Form)).flaCalculations.Variability + ((frmTest)(content.DockHandler.Form)).flaCalculations.Stuttering);
                }
            }
            return (from pair in temp orderby pair.Value descending select pair.Key).ToList();
        }

        /// <summary>
        /// The key adds Average, Variability and Stuttering, and the highest total comes first.
        /// </summary>
        private List<int> SortedListByCFR()
        {
            var temp = new Dictionary<int, double>();
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest))
                {
                    temp.Add(((frmTest)(content.DockHandler.Form)).IdTest,
                        ((frmTest)(content.DockHandler.Form)).flaCalculations.Average + ((frmTest)(content.DockHandler.Form)).flaCalculations.Variability + ((frmTest)(content.DockHandler.Form)).flaCalculations.Stuttering);
                }
            }
            return (from pair in temp orderby pair.Value descending select pair.Key).ToList();
        }

        /// <summary>
        /// Ascending order puts the lowest AvgRenderLatency first, the same direction as the frame
        /// rate ranking.
        /// </summary>
        private List<int> SortedListByAvgRenderLatency()
        {
            var temp = new Dictionary<int, double>();
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest))
                {
                    temp.Add(((frmTest)(content.DockHandler.Form)).IdTest,
                        ((frmTest)(content.DockHandler.Form)).flaCalculations.AvgRenderLatency);
                }
            }
            return (from pair in temp orderby pair.Value ascending select pair.Key).ToList();
        }

        /// <summary>
        /// Returns the first docked frmTest whose IdTest matches, or null when none does. Callers
        /// that receive ids from a ranking list must handle null if that test was closed in the
        /// meantime.
        /// </summary>
        public frmTest GetFrmTestByIdTest(int idTest)
        {
            foreach (var content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTest) && ((frmTest)(content.DockHandler.Form)).IdTest == idTest)
                {
                    return (frmTest)(content.DockHandler.Form);
                }
            }
            return null;
        }

        /// <summary>
        /// Stops at the first open chart it finds. It returns false only when all eleven chart
        /// fields fail the open check.
        /// </summary>
        public bool IsAnyChartWndOpened()
        {
            if (Global.IsWndOpened(_chartFrameTime))
                return true;
            if (Global.IsWndOpened(_chartFrameRateProcess))
                return true;
            if (Global.IsWndOpened(_chartFrameRate))
                return true;
            if (Global.IsWndOpened(_chartFrameRateMinMax))
                return true;
            if (Global.IsWndOpened(_chartFrameRate101))
                return true;
            if (Global.IsWndOpened(_chartVarStut))
                return true;
            if (Global.IsWndOpened(_chartPercentile))
                return true;
            if (Global.IsWndOpened(_chartTimeSpent))
                return true;
            if (Global.IsWndOpened(_chartComparableFrameRate))
                return true;
            if (Global.IsWndOpened(_chartRenderLatencyProcess))
                return true;
            if (Global.IsWndOpened(_chartRenderLatency))
                return true;
            return false;
        }

        /// <summary>
        /// Contents.Count includes every docked content, not only frmTest documents. Each menu item
        /// copies the value just computed for its toolbar button, so the two always match. Adding a
        /// log stays enabled while the count is below MaxLogs: with MaxLogs at 10, nine docked
        /// documents leave it enabled and ten disable it.
        /// </summary>
        private void SetMenuButtonsEnabled()
        {
            framerateToolStripSplitButton.Enabled = dockPanelMain.Contents.Count > 0;
            framerateMenuToolStripMenuItem.Enabled = framerateToolStripSplitButton.Enabled;
            frameTimeToolStripSplitButton.Enabled = dockPanelMain.Contents.Count > 0;
            frameTimeMenuToolStripMenuItem.Enabled = frameTimeToolStripSplitButton.Enabled;
            percentileToolStripButton.Enabled = dockPanelMain.Contents.Count > 0;
            percentilesToolStripMenuItem.Enabled = percentileToolStripButton.Enabled;
            timeSpentToolStripButton.Enabled = dockPanelMain.Contents.Count > 0;
            timeSpentChartToolStripMenuItem.Enabled = timeSpentToolStripButton.Enabled;
            varStutToolStripButton.Enabled = dockPanelMain.Contents.Count > 0;
            varStutToolStripMenuItem.Enabled = varStutToolStripButton.Enabled;
            cfrToolStripButton.Enabled = dockPanelMain.Contents.Count > 0;
            cfrToolStripMenuItem.Enabled = cfrToolStripButton.Enabled;
            wndLayoutToolStripSplitButton.Enabled = dockPanelMain.Contents.Count > 0;
            allChartsToolStripMenuItem.Enabled = wndLayoutToolStripSplitButton.Enabled;
            addLogToolStripButton.Enabled = dockPanelMain.Contents.Count < Settings.Default.MaxLogs;
            newToolStripMenuItem.Enabled = addLogToolStripButton.Enabled;
        }

        /// <summary>
        /// Blocks the browser's own pop-up window. Instead, the control's status text is passed on
        /// as the link, and OpenExternalLink ignores it unless it is an absolute http or https
        /// address.
        /// </summary>
        private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            OpenExternalLink(webBrowser1.StatusText);
        }

        /// <summary>
        /// Every navigation inside the banner, except the load of the banner page itself, is
        /// cancelled and redirected to the external browser. The embedded page is therefore never
        /// replaced by a clicked link.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The banner address is rebuilt the same way as in Form1_Shown, so the two expressions
            // must change together. Otherwise the banner's own load would be cancelled.
            if (e.Url == new Uri(new Uri(Settings.Default.UpdateServer), "flatadvert.html"))
            {
                return;
            }
            e.Cancel = true;
            OpenExternalLink(webBrowser1.StatusText);
        }

        /// <summary>
        /// Accepts only absolute http or https URIs. Relative text, empty text and any other scheme
        /// are dropped silently. Process.Start with the address hands it to the shell's default
        /// handler for that scheme.
        /// </summary>
        internal static void OpenExternalLink(string link)
        {
            Uri uri;
            if (Uri.TryCreate(link, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }
    }
}
