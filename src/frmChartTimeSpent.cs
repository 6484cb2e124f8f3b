/*
 * Draws a horizontal bar chart with one bar per visible test, giving the milliseconds that test
 * spent beyond the given threshold, as returned by FLACalculations.TimeSpentBeyond. The single
 * series "Series1" comes from the designer, so CreateChart clears only its points and adds new
 * ones. Each point takes the test's colour and name, and the X axis limits are then set to fit the
 * number of bars. The window can restore a saved position and offers Refresh and Save chart from
 * its context menu.
 */
namespace FLAT {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class frmChartTimeSpent : Form {
        public frmChartTimeSpent() {
            this.InitializeComponent();
            this.chart1_Resize(this.chart1, null);
        }

        public void CreateChart(string title1, string title2, List<int> sortedListOfIdTest, decimal timeSpentBeyond) {
            // Re-apply the chart template.
            Global.SetChartTemplate(chart1, Properties.Settings.Default.ChartsTheme);

            this.SetWndPosition();

            // Update title of the frame
            chart1.Titles["Title1"].Text = title1;
            chart1.Titles["Title2"].Text = title2;

            // The threshold is named on the value axis.
            chart1.ChartAreas[0].AxisY.Title = string.Format("Time spent beyond {0} ms (ms)", timeSpentBeyond);

            // Clear the values.
            chart1.Series["Series1"].Points.Clear();

            // Plot data with the info we got
            int counter = 1;
            // counter starts at 1 and grows only for visible tests, so bars sit at X = 1..n with
            // no gaps. Because the points were cleared, Points[counter - 1] is always the point
            // just added.
            foreach(int i in sortedListOfIdTest) {
                frmTest form = Global.GetForm1().GetFrmTestByIdTest(i);

                if(form.TestVisible == true) {
                    chart1.Series["Series1"].Points.AddXY(counter, form.flaCalculations.TimeSpentBeyond((double)timeSpentBeyond));
                    chart1.Series["Series1"].Points[counter - 1].Color = form.GpuColor;
                    chart1.Series["Series1"].Points[counter - 1].AxisLabel = form.Text;
                    counter++;
                }
            }

            // Each bar shows its value to one decimal place; the series is styled
            // BarLabelStyle=Right with white text.
            chart1.Series["Series1"].Label = "#VALY{N1}   \t";


            // Set X axis labels
            chart1.ChartAreas[0].AxisX.Minimum = 0.4;
            // With n bars the axis runs from 0.4 to n + 0.6, and the 0.6 label offset puts labels
            // at 1..n. For 3 tests the axis spans 0.4 to 3.6 with labels at 1, 2 and 3.
            chart1.ChartAreas[0].AxisX.LabelStyle.IntervalOffset = 0.6;
            chart1.ChartAreas[0].AxisX.Maximum = counter - 1 + 0.6;
        }

        public void SetWndPosition() {
            if(Global.IsLayoutProcess == false)
                return;

            Point p;
            Size s;
            // Only a stored position under CHART_PROPERTY_POS is applied.
            if(Global.GetWndPosition(CHART_PROPERTY_POS, out p, out s)) {
                this.StartPosition = FormStartPosition.Manual;
                this.DesktopLocation = p;
                this.Size = s;
            }
        }

        private void chart1_Resize(object sender, EventArgs e) {
            this.Text = string.Format("Time spent beyond     [chart size: {0}x{1}]", chart1.Width, chart1.Height);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            // The main form rebuilds this chart, including picking the threshold.
            Global.GetForm1().ShowTimeSpent();
        }

        public const string CHART_FILE_NAME = "TimeSpentChart";
        private void saveChartToolStripMenuItem_Click(object sender, EventArgs e) {
            Global.SaveChart(chart1, CHART_FILE_NAME);
        }

        public const string CHART_PROPERTY_POS = "ChartTimeSpentPos";

        private IContainer components;
        public Chart chart1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem saveChartToolStripMenuItem;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The chart has no legend, and Series1 is a Bar series hidden from any legend. Its name
        /// must match the "Series1" lookups in CreateChart.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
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
            chartArea1.AxisY.Title = "Time (ms)";
            chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.chart1.Dock = DockStyle.Fill;
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Bar;
            series1.CustomProperties = "BarLabelStyle=Right";
            series1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            series1.IsVisibleInLegend = false;
            series1.LabelForeColor = Color.White;
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(600, 250);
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
            // frmChartTimeSpent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 250);
            this.Controls.Add(this.chart1);
            this.Name = "frmChartTimeSpent";
            this.ShowIcon = false;
            this.Text = "Time spent beyond";
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
