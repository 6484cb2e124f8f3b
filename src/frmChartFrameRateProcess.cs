/*
 * Draws each visible test's log as a line of frame rate over time, one series per test, in the
 * test's colour and named after it. CreateChart removes every series and builds new ones, since
 * the logs differ in length. The chart then fills the legend's MIN, MAX and AVG columns from each
 * series' Y values. The context menu can rebuild the chart through the main form, pass the chart
 * to Global.SetAxisY, or save the image.
 */
namespace FLAT {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class frmChartFrameRateProcess : Form {
        public frmChartFrameRateProcess() {
            this.InitializeComponent();
            this.chart1_Resize(this.chart1, null);
        }

        // A series is built by hand for each log, as in the frame time chart, because the logs
        // differ in length.
        public void CreateChart(string title1, string title2, List<int> sortedListOfIdTest) {
            // Re-apply the chart template.
            Global.SetChartTemplate(chart1, Properties.Settings.Default.ChartsTheme);

            this.SetWndPosition();

            // Update title of the frame
            chart1.Titles["Title1"].Text = title1;
            chart1.Titles["Title2"].Text = title2;

            //set data
            chart1.Series.Clear();

            foreach(int i in sortedListOfIdTest) {
                frmTest form = Global.GetForm1().GetFrmTestByIdTest(i);

                if(form.TestVisible == true) {
                    Series s = new Series();
                    s.ChartType = SeriesChartType.Line;
                    s.Color = form.GpuColor;
                    s.LegendText = form.Text;

                    // This is a running sum of frame times in ms. It is read before each frame's
                    // own time is added, so the first point sits at X = 0.
                    double cumulative = 0;
                    foreach(FLACalculations.LatencyRecord item in form.flaCalculations.latencyRecords) {
                        // X is the start of the frame in seconds, as in the frame time chart; Y is
                        // the frame rate that frame time stands for. 16 ms gives 62.5 FPS.
                        s.Points.AddXY(cumulative / 1000, 1000 / item.FrameTime);
                        // With frame times of 16 then 20 ms, the points come out at (0 s, 62.5
                        // FPS) and (0.016 s, 50 FPS).
                        cumulative += item.FrameTime;
                    }

                    chart1.Series.Add(s);
                }
            }
        }

        public void SetWndPosition() {
            // Stored geometry under CHART_PROPERTY_POS is used only in the layout process, and
            // only when it is found.
            if(Global.IsLayoutProcess == false)
                return;

            Point p;
            Size s;
            if(Global.GetWndPosition(CHART_PROPERTY_POS, out p, out s)) {
                this.StartPosition = FormStartPosition.Manual;
                this.DesktopLocation = p;
                this.Size = s;
            }
        }

        private void chart1_Resize(object sender, EventArgs e) {
            this.Text = string.Format("Frame rate     [chart size: {0}x{1}]", chart1.Width, chart1.Height);
        }

        private void axisYToolStripMenuItem_Click(object sender, EventArgs e) {
            // Y-axis handling is left to Global.SetAxisY, which receives this form's chart.
            Global.SetAxisY(chart1);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            Global.GetForm1().ShowFrameRateProcessChart();
        }

        public const string CHART_FILE_NAME = "FrameRateProcessChart";
        private void saveChartToolStripMenuItem_Click(object sender, EventArgs e) {
            Global.SaveChart(chart1, CHART_FILE_NAME);
        }

        public const string CHART_PROPERTY_POS = "ChartFrameRateProcPos";

        private IContainer components;
        public Chart chart1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem saveChartToolStripMenuItem;
        private ToolStripMenuItem axisYToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The legend texts #MIN{N3}, #MAX{N3} and #AVG{N3} are chart keywords computed per series
        /// to three decimals, so they follow whatever points CreateChart adds.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            LegendCellColumn legendCellColumn1 = new LegendCellColumn();
            LegendCellColumn legendCellColumn2 = new LegendCellColumn();
            LegendCellColumn legendCellColumn3 = new LegendCellColumn();
            LegendCellColumn legendCellColumn4 = new LegendCellColumn();
            LegendCellColumn legendCellColumn5 = new LegendCellColumn();
            Title titleMain = new Title();
            Title titleSub = new Title();
            this.chart1 = new Chart();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.axisYToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.saveChartToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BackImageAlignment = ChartImageAlignmentStyle.BottomLeft;
            this.chart1.BackImageWrapMode = ChartImageWrapMode.Unscaled;
            chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelStyle.Format = "N0";
            chartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineColor = Color.WhiteSmoke;
            chartArea1.AxisX.Title = "Time (s)";
            chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            chartArea1.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineColor = Color.WhiteSmoke;
            chartArea1.AxisY.Title = "FPS";
            chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.chart1.Dock = DockStyle.Fill;
            legend1.Alignment = StringAlignment.Far;
            legend1.BackColor = Color.Transparent;
            legend1.BorderColor = Color.DimGray;
            legend1.BorderDashStyle = ChartDashStyle.NotSet;
            legendCellColumn1.ColumnType = LegendCellColumnType.SeriesSymbol;
            legendCellColumn1.Name = "Column1";
            legendCellColumn1.SeriesSymbolSize = new Size(200, 130);
            legendCellColumn2.Alignment = ContentAlignment.MiddleLeft;
            legendCellColumn2.HeaderAlignment = StringAlignment.Far;
            legendCellColumn2.Name = "Column2";
            legendCellColumn3.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn3.HeaderAlignment = StringAlignment.Far;
            legendCellColumn3.HeaderForeColor = Color.FromArgb(92, 92, 92);
            legendCellColumn3.HeaderText = "MIN";
            legendCellColumn3.Name = "Column3";
            legendCellColumn3.Text = "#MIN{N3}";
            legendCellColumn4.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn4.HeaderAlignment = StringAlignment.Far;
            legendCellColumn4.HeaderForeColor = Color.FromArgb(92, 92, 92);
            legendCellColumn4.HeaderText = "MAX";
            legendCellColumn4.Name = "Column4";
            legendCellColumn4.Text = "#MAX{N3}";
            legendCellColumn5.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn5.HeaderAlignment = StringAlignment.Far;
            legendCellColumn5.HeaderForeColor = Color.FromArgb(92, 92, 92);
            legendCellColumn5.HeaderText = "AVG";
            legendCellColumn5.Name = "Column5";
            legendCellColumn5.Text = "#AVG{N3}";
            legend1.CellColumns.Add(legendCellColumn1);
            legend1.CellColumns.Add(legendCellColumn2);
            legend1.CellColumns.Add(legendCellColumn3);
            legend1.CellColumns.Add(legendCellColumn4);
            legend1.CellColumns.Add(legendCellColumn5);
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = Docking.Bottom;
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = Color.DimGray;
            legend1.IsDockedInsideChartArea = false;
            legend1.LegendStyle = LegendStyle.Column;
            legend1.MaximumAutoSize = 100F;
            legend1.Name = "Legend1";
            legend1.TextWrapThreshold = 100;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new Size(730, 430);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            titleMain.DockedToChartArea = "ChartArea1";
            titleMain.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            titleMain.IsDockedInsideChartArea = false;
            titleMain.Name = "Title1";
            titleMain.Text = "Title1";
            titleSub.DockedToChartArea = "ChartArea1";
            titleSub.DockingOffset = -2;
            titleSub.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            titleSub.ForeColor = Color.DimGray;
            titleSub.IsDockedInsideChartArea = false;
            titleSub.Name = "Title2";
            titleSub.Text = "Title2";
            this.chart1.Titles.Add(titleMain);
            this.chart1.Titles.Add(titleSub);
            this.chart1.Resize += new EventHandler(this.chart1_Resize);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.refreshToolStripMenuItem,
                this.toolStripSeparator1,
                this.axisYToolStripMenuItem,
                this.toolStripSeparator2,
                this.saveChartToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(129, 82);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Properties.Resources.StandardRefresh_16xLG;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new Size(128, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(125, 6);
            // 
            // axisYToolStripMenuItem
            // 
            this.axisYToolStripMenuItem.Image = Properties.Resources.Dimension_16xLG;
            this.axisYToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.axisYToolStripMenuItem.Name = "axisYToolStripMenuItem";
            this.axisYToolStripMenuItem.Size = new Size(128, 22);
            this.axisYToolStripMenuItem.Text = "Axis Y";
            this.axisYToolStripMenuItem.Click += new EventHandler(this.axisYToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(125, 6);
            // 
            // saveChartToolStripMenuItem
            // 
            this.saveChartToolStripMenuItem.Image = Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveChartToolStripMenuItem.Name = "saveChartToolStripMenuItem";
            this.saveChartToolStripMenuItem.Size = new Size(128, 22);
            this.saveChartToolStripMenuItem.Text = "Save chart";
            this.saveChartToolStripMenuItem.Click += new EventHandler(this.saveChartToolStripMenuItem_Click);
            // 
            // frmChartFrameRateProcess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 430);
            this.Controls.Add(this.chart1);
            this.Name = "frmChartFrameRateProcess";
            this.ShowIcon = false;
            this.Text = "Frame rate";
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
