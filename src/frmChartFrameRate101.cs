/*
 * Shows three bars side by side for each visible test: its average, 1% low and 0.1% low frame
 * rate. The caller passes test ids in the order it wants them drawn. CreateChart looks up each id
 * on the main form, skips hidden tests and fills the three fixed series built in
 * InitializeComponent, so it depends on their names and alphas. Each call clears the old points
 * and places the window first, so the chart can be rebuilt in place when the Refresh menu item
 * goes back through the main form.
 */
namespace FLAT {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class frmChartFrameRate101 : Form {
        public frmChartFrameRate101() {
            this.InitializeComponent();
            // Called once by hand so the caption shows the chart size before any resize event
            // arrives.
            this.chart1_Resize(this.chart1, null);
        }

        public void CreateChart(string title1, string title2, List<int> sortedListOfIdTest) {
            // Re-apply the chart template.
            Global.SetChartTemplate(chart1, Properties.Settings.Default.ChartsTheme);

            this.SetWndPosition();

            // Update title of the frame
            chart1.Titles["Title1"].Text = title1;
            chart1.Titles["Title2"].Text = title2;

            // Clear FPS values of the three figures.
            foreach(Series s in chart1.Series)
                s.Points.Clear();

            // Plot data with the info we got
            int counter = 1;
            foreach(int i in sortedListOfIdTest) {
                frmTest form = Global.GetForm1().GetFrmTestByIdTest(i);

                // Hidden tests do not advance counter, so each visible test's group of bars stays
                // at x = 1, 2, 3 … in list order with no gaps.
                if(form.TestVisible == true) {
                    this.AddBar("Average", counter, form.flaCalculations.AvgFps, form.GpuColor);
                    this.AddBar("1% low", counter, form.flaCalculations.Low1Fps, form.GpuColor);
                    this.AddBar("0.1% low", counter, form.flaCalculations.Low01Fps, form.GpuColor);
                    // The test's name is set once per group, on the first figure's bar.
                    chart1.Series["Average"].Points[counter - 1].AxisLabel = form.Text;
                    counter++;
                }
            }

            // Set X axis labels, as in the frame rate result chart: 0.4 to n + 0.6.
            chart1.ChartAreas[0].AxisX.Minimum = 0.4;
            chart1.ChartAreas[0].AxisX.LabelStyle.IntervalOffset = 0.6;
            // With three visible tests, counter ends at 4, so the axis runs from 0.4 to 3.6 and
            // the groups centre on 1, 2 and 3. With no visible tests it runs from 0.4 to 0.6.
            chart1.ChartAreas[0].AxisX.Maximum = counter - 1 + 0.6;
        }

        // The bar is in the test's colour with the alpha of its series' colour, so each figure
        // keeps one shade that the legend names.
        private void AddBar(string seriesName, int x, double y, Color gpuColor) {
            Series s = chart1.Series[seriesName];
            int index = s.Points.AddXY(x, y);
            // Average is drawn at alpha 255, 1% low at 176 and 0.1% low at 96, the values given to
            // the series in InitializeComponent.
            s.Points[index].Color = Color.FromArgb(s.Color.A, gpuColor);
        }

        public void SetWndPosition() {
            // Saved geometry is applied only while Global.IsLayoutProcess is true, and only when a
            // position is found under CHART_PROPERTY_POS. Otherwise the form keeps its default
            // place and size.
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
            this.Text = string.Format("Frame rate result (% low)     [chart size: {0}x{1}]", chart1.Width, chart1.Height);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            Global.GetForm1().ShowFrameRate101ResultChart();
        }

        public const string CHART_FILE_NAME = "FrameRate101ResultChart";
        private void saveChartToolStripMenuItem_Click(object sender, EventArgs e) {
            Global.SaveChart(chart1, CHART_FILE_NAME);
        }

        public const string CHART_PROPERTY_POS = "ChartFrameRate101ResultPos";

        private IContainer components;
        public Chart chart1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem saveChartToolStripMenuItem;

        protected override void Dispose(bool disposing) {
            // Disposing components also disposes the context menu, because the menu was created
            // inside that container.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Title titleMain = new Title();
            Title titleSub = new Title();
            this.chart1 = new Chart();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.saveChartToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BackImageAlignment = ChartImageAlignmentStyle.BottomLeft;
            this.chart1.BackImageWrapMode = ChartImageWrapMode.Unscaled;
            chartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = Color.WhiteSmoke;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.Bisque;
            chartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisY.Title = "FPS";
            chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.chart1.Dock = DockStyle.Fill;
            legend1.Alignment = StringAlignment.Center;
            legend1.BackColor = Color.Transparent;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = Docking.Bottom;
            legend1.IsDockedInsideChartArea = false;
            legend1.LegendStyle = LegendStyle.Row;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Bar;
            series1.Color = Color.FromArgb(255, Color.DimGray);
            series1.Label = "#VALY{N1}";
            series1.Name = "Average";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Bar;
            series2.Color = Color.FromArgb(176, Color.DimGray);
            series2.Label = "#VALY{N1}";
            series2.Name = "1% low";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Bar;
            series3.Color = Color.FromArgb(96, Color.DimGray);
            series3.Label = "#VALY{N1}";
            series3.Name = "0.1% low";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Size = new Size(600, 350);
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
                this.saveChartToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(129, 54);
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
            // saveChartToolStripMenuItem
            // 
            this.saveChartToolStripMenuItem.Image = Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveChartToolStripMenuItem.Name = "saveChartToolStripMenuItem";
            this.saveChartToolStripMenuItem.Size = new Size(128, 22);
            this.saveChartToolStripMenuItem.Text = "Save chart";
            this.saveChartToolStripMenuItem.Click += new EventHandler(this.saveChartToolStripMenuItem_Click);
            // 
            // frmChartFrameRate101
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 350);
            this.Controls.Add(this.chart1);
            this.Name = "frmChartFrameRate101";
            this.ShowIcon = false;
            this.Text = "Frame rate result (% low)";
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
