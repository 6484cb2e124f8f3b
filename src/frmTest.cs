namespace FLAT {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    public class frmTest : DockContent {
        public frmTest(string name) {
            this.InitializeComponent();
            this.Text = name;
        }

        public FLACalculations flaCalculations { get; set; }
        public int IdTest { get; set; }
        public Color GpuColor { get; set; }
        public bool TestVisible { get; set; } = true;

        // The properties are set after the constructor, so the view is filled here.
        private void frmTest_Load(object sender, EventArgs e) {
            // Setting Checked raises CheckedChanged, which writes the same value back to
            // TestVisible, so nothing changes.
            this.showCheckBox.Checked = this.TestVisible;

            // flaCalculations must be set before the form loads; if it is null, this throws
            // NullReferenceException.
            FLACalculations c = this.flaCalculations;
            this.figuresListView.Items.Clear();
            this.AddFigure("Tool", c.LogFileType.ToolFullName + (c.LogFileType.UseMA3F ? " (3-frame filter)" : ""));
            this.AddFigure("File", c.FileName);
            this.AddFigure("Frames", c.latencyRecords.Count.ToString());
            // FrameTime values add up to milliseconds, and dividing by 1000 gives seconds. For
            // example, 3000 frames of 16.67 ms give 50.010 s.
            this.AddFigure("Duration", (c.latencyRecords.Sum(r => r.FrameTime) / 1000).ToString("0.000") + " s");
            this.AddFigure("Average frame rate", c.AvgFps.ToString("0.0") + " fps");
            this.AddFigure("Min frame rate", c.MinFps.ToString("0.0") + " fps");
            this.AddFigure("Max frame rate", c.MaxFps.ToString("0.0") + " fps");
            this.AddFigure("1% low", c.Low1Fps.ToString("0.0") + " fps");
            this.AddFigure("0.1% low", c.Low01Fps.ToString("0.0") + " fps");
            this.AddFigure("Average frame time", c.Average.ToString("0.00") + " ms");
            this.AddFigure("Variability", c.Variability.ToString("0.00") + " ms");
            this.AddFigure("Stuttering", c.Stuttering.ToString("0.00") + " ms");
            this.AddFigure("Comparable frame rate", c.ComparableFps.ToString("0.0") + " fps");
            this.AddFigure("Average PC latency", c.AvgRenderLatency.ToString("0.00") + " ms");
        }

        private void AddFigure(string name, string value) {
            this.figuresListView.Items.Add(new ListViewItem(new string[] { name, value }));
        }

        private void showCheckBox_CheckedChanged(object sender, EventArgs e) {
            // This only records the choice; nothing in this form redraws the charts.
            this.TestVisible = this.showCheckBox.Checked;
        }

        private CheckBox showCheckBox;
        private ListView figuresListView;
        private ColumnHeader nameColumnHeader;
        private ColumnHeader valueColumnHeader;

        private void InitializeComponent() {
            this.showCheckBox = new CheckBox();
            this.figuresListView = new ListView();
            this.nameColumnHeader = new ColumnHeader();
            this.valueColumnHeader = new ColumnHeader();
            this.SuspendLayout();
            // 
            // showCheckBox
            // 
            this.showCheckBox.Checked = true;
            this.showCheckBox.Dock = DockStyle.Top;
            this.showCheckBox.Name = "showCheckBox";
            this.showCheckBox.Padding = new Padding(6, 0, 0, 0);
            this.showCheckBox.Size = new Size(300, 24);
            this.showCheckBox.TabIndex = 0;
            this.showCheckBox.Text = "Show in charts";
            this.showCheckBox.CheckedChanged += new EventHandler(this.showCheckBox_CheckedChanged);
            // 
            // figuresListView
            // 
            this.figuresListView.Columns.AddRange(new ColumnHeader[] {
                this.nameColumnHeader,
                this.valueColumnHeader});
            this.figuresListView.Dock = DockStyle.Fill;
            this.figuresListView.FullRowSelect = true;
            this.figuresListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.figuresListView.Name = "figuresListView";
            this.figuresListView.TabIndex = 1;
            this.figuresListView.View = View.Details;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Figure";
            this.nameColumnHeader.Width = 140;
            // 
            // valueColumnHeader
            // 
            this.valueColumnHeader.Text = "Value";
            this.valueColumnHeader.Width = 300;
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 360);
            this.Controls.Add(this.figuresListView);
            this.Controls.Add(this.showCheckBox);
            this.Name = "frmTest";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.frmTest_Load);
            this.ResumeLayout(false);
        }
    }
}
