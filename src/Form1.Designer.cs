namespace FLAT
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (_chartFrameRateProcess != null)
            {
                _chartFrameRateProcess.Dispose();
                _chartFrameRateProcess = null;
            }
            if (_chartFrameTime != null)
            {
                _chartFrameTime.Dispose();
                _chartFrameTime = null;
            }
            if (_chartFrameRate != null)
            {
                _chartFrameRate.Dispose();
                _chartFrameRate = null;
            }
            if (_chartPercentile != null)
            {
                _chartPercentile.Dispose();
                _chartPercentile = null;
            }
            if (_chartTimeSpent != null)
            {
                _chartTimeSpent.Dispose();
                _chartTimeSpent = null;
            }
            if (_chartVarStut != null)
            {
                _chartVarStut.Dispose();
                _chartVarStut = null;
            }
            if (_chartComparableFrameRate != null)
            {
                _chartComparableFrameRate.Dispose();
                _chartComparableFrameRate = null;
            }
            if (_chartFrameRateMinMax != null)
            {
                _chartFrameRateMinMax.Dispose();
                _chartFrameRateMinMax = null;
            }
            if (_chartRenderLatencyProcess != null)
            {
                _chartRenderLatencyProcess.Dispose();
                _chartRenderLatencyProcess = null;
            }
            if (_chartRenderLatency != null)
            {
                _chartRenderLatency.Dispose();
                _chartRenderLatency = null;
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addLogToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.wndLayoutToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.showAllChartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshAllChartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllChartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cfrToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.timeSpentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.percentileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.varStutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.framerateToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.frameRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameRateResultToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.frameRateResultMinMaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameRateResult101ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameTimeToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.frameTimeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.renderLatencyResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renderLatencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.title2ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.title1ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dockPanelMain = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameTimeMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renderLatencyResultToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.renderLatencyProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.framerateMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameRateProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameRateResultToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.frameRateResultMinMaxToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frameRate101ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.varStutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.percentilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeSpentChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cfrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.allChartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showChartsInLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayoutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLayoutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshAllChartsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllChartsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllChartsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addLogToolStripButton,
            this.wndLayoutToolStripSplitButton,
            this.toolStripSeparator4,
            this.cfrToolStripButton,
            this.timeSpentToolStripButton,
            this.percentileToolStripButton,
            this.varStutToolStripButton,
            this.framerateToolStripSplitButton,
            this.frameTimeToolStripSplitButton,
            this.toolStripSeparator1,
            this.title2ToolStripTextBox,
            this.toolStripLabel2,
            this.title1ToolStripTextBox,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(734, 40);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addLogToolStripButton
            // 
            this.addLogToolStripButton.AutoSize = false;
            this.addLogToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addLogToolStripButton.Image = global::FLAT.Properties.Resources.new_log_2;
            this.addLogToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addLogToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addLogToolStripButton.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.addLogToolStripButton.Name = "addLogToolStripButton";
            this.addLogToolStripButton.Size = new System.Drawing.Size(35, 35);
            this.addLogToolStripButton.Text = "New log";
            this.addLogToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.addLogToolStripButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.addLogToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addLogToolStripButton.Click += new System.EventHandler(this.addLogToolStripButton_Click);
            // 
            // wndLayoutToolStripSplitButton
            // 
            this.wndLayoutToolStripSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.wndLayoutToolStripSplitButton.AutoSize = false;
            this.wndLayoutToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wndLayoutToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllChartsToolStripMenuItem,
            this.saveLayoutToolStripMenuItem,
            this.deleteLayoutToolStripMenuItem,
            this.toolStripSeparator8,
            this.refreshAllChartsToolStripMenuItem,
            this.closeAllChartsToolStripMenuItem});
            this.wndLayoutToolStripSplitButton.Enabled = false;
            this.wndLayoutToolStripSplitButton.Image = global::FLAT.Properties.Resources.DialogGroup_5846_16x;
            this.wndLayoutToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wndLayoutToolStripSplitButton.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.wndLayoutToolStripSplitButton.Name = "wndLayoutToolStripSplitButton";
            this.wndLayoutToolStripSplitButton.Size = new System.Drawing.Size(35, 35);
            this.wndLayoutToolStripSplitButton.Text = "toolStripSplitButton2";
            this.wndLayoutToolStripSplitButton.ToolTipText = "Show charts in layout";
            this.wndLayoutToolStripSplitButton.ButtonClick += new System.EventHandler(this.showAllChartsToolStripMenuItem_Click);
            // 
            // showAllChartsToolStripMenuItem
            // 
            this.showAllChartsToolStripMenuItem.Image = global::FLAT.Properties.Resources.DialogGroup_5846_16x;
            this.showAllChartsToolStripMenuItem.Name = "showAllChartsToolStripMenuItem";
            this.showAllChartsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showAllChartsToolStripMenuItem.Text = "Show charts in layout";
            this.showAllChartsToolStripMenuItem.Click += new System.EventHandler(this.showAllChartsToolStripMenuItem_Click);
            // 
            // saveLayoutToolStripMenuItem
            // 
            this.saveLayoutToolStripMenuItem.Image = global::FLAT.Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveLayoutToolStripMenuItem.Name = "saveLayoutToolStripMenuItem";
            this.saveLayoutToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.saveLayoutToolStripMenuItem.Text = "Save layout";
            this.saveLayoutToolStripMenuItem.Click += new System.EventHandler(this.saveLayoutToolStripMenuItem_Click);
            // 
            // deleteLayoutToolStripMenuItem
            // 
            this.deleteLayoutToolStripMenuItem.Image = global::FLAT.Properties.Resources.Clearallrequests_8816;
            this.deleteLayoutToolStripMenuItem.Name = "deleteLayoutToolStripMenuItem";
            this.deleteLayoutToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.deleteLayoutToolStripMenuItem.Text = "Delete layout";
            this.deleteLayoutToolStripMenuItem.Click += new System.EventHandler(this.deleteLayoutToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(184, 6);
            // 
            // refreshAllChartsToolStripMenuItem
            // 
            this.refreshAllChartsToolStripMenuItem.Image = global::FLAT.Properties.Resources.StandardRefresh_16xLG;
            this.refreshAllChartsToolStripMenuItem.Name = "refreshAllChartsToolStripMenuItem";
            this.refreshAllChartsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.refreshAllChartsToolStripMenuItem.Text = "Refresh all charts";
            this.refreshAllChartsToolStripMenuItem.Click += new System.EventHandler(this.refreshAllChartsToolStripMenuItem_Click);
            // 
            // closeAllChartsToolStripMenuItem
            // 
            this.closeAllChartsToolStripMenuItem.Image = global::FLAT.Properties.Resources.Close_16xLG;
            this.closeAllChartsToolStripMenuItem.Name = "closeAllChartsToolStripMenuItem";
            this.closeAllChartsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.closeAllChartsToolStripMenuItem.Text = "Close all charts";
            this.closeAllChartsToolStripMenuItem.Click += new System.EventHandler(this.closeAllChartsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // cfrToolStripButton
            // 
            this.cfrToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cfrToolStripButton.AutoSize = false;
            this.cfrToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cfrToolStripButton.Enabled = false;
            this.cfrToolStripButton.Image = global::FLAT.Properties.Resources.comparable;
            this.cfrToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cfrToolStripButton.Name = "cfrToolStripButton";
            this.cfrToolStripButton.Size = new System.Drawing.Size(35, 35);
            this.cfrToolStripButton.Text = "toolStripButton1";
            this.cfrToolStripButton.ToolTipText = "Comparable frame rate";
            this.cfrToolStripButton.Click += new System.EventHandler(this.cfrToolStripButton_Click);
            // 
            // timeSpentToolStripButton
            // 
            this.timeSpentToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.timeSpentToolStripButton.AutoSize = false;
            this.timeSpentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.timeSpentToolStripButton.Enabled = false;
            this.timeSpentToolStripButton.Image = global::FLAT.Properties.Resources.CheckIn_13188;
            this.timeSpentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.timeSpentToolStripButton.Name = "timeSpentToolStripButton";
            this.timeSpentToolStripButton.Size = new System.Drawing.Size(35, 35);
            this.timeSpentToolStripButton.Text = "toolStripButton1";
            this.timeSpentToolStripButton.ToolTipText = "Time spent beyond";
            this.timeSpentToolStripButton.Click += new System.EventHandler(this.timeSpentToolStripButton_Click);
            // 
            // percentileToolStripButton
            // 
            this.percentileToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.percentileToolStripButton.AutoSize = false;
            this.percentileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.percentileToolStripButton.Enabled = false;
            this.percentileToolStripButton.Image = global::FLAT.Properties.Resources.percentile;
            this.percentileToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.percentileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.percentileToolStripButton.Name = "percentileToolStripButton";
            this.percentileToolStripButton.Size = new System.Drawing.Size(35, 35);
            this.percentileToolStripButton.Text = "Perc";
            this.percentileToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.percentileToolStripButton.ToolTipText = "Percentiles";
            this.percentileToolStripButton.Click += new System.EventHandler(this.percentileToolStripButton_Click);
            // 
            // varStutToolStripButton
            // 
            this.varStutToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.varStutToolStripButton.AutoSize = false;
            this.varStutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.varStutToolStripButton.Enabled = false;
            this.varStutToolStripButton.Image = global::FLAT.Properties.Resources.thread_16xLG;
            this.varStutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.varStutToolStripButton.Name = "varStutToolStripButton";
            this.varStutToolStripButton.Size = new System.Drawing.Size(35, 35);
            this.varStutToolStripButton.Text = "toolStripButton1";
            this.varStutToolStripButton.ToolTipText = "Variability & Stuttering";
            this.varStutToolStripButton.Click += new System.EventHandler(this.varStutToolStripButton_Click);
            // 
            // framerateToolStripSplitButton
            // 
            this.framerateToolStripSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.framerateToolStripSplitButton.AutoSize = false;
            this.framerateToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.framerateToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frameRateToolStripMenuItem,
            this.frameRateResultToolStripMenuItem1,
            this.toolStripSeparator6,
            this.frameRateResultMinMaxToolStripMenuItem,
            this.frameRateResult101ToolStripMenuItem});
            this.framerateToolStripSplitButton.Enabled = false;
            this.framerateToolStripSplitButton.Image = global::FLAT.Properties.Resources.fps1;
            this.framerateToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.framerateToolStripSplitButton.Name = "framerateToolStripSplitButton";
            this.framerateToolStripSplitButton.Size = new System.Drawing.Size(40, 35);
            this.framerateToolStripSplitButton.Text = "toolStripSplitButton1";
            this.framerateToolStripSplitButton.ToolTipText = "Frame rate";
            this.framerateToolStripSplitButton.ButtonClick += new System.EventHandler(this.framerateProcessToolStripButton_Click);
            // 
            // frameRateToolStripMenuItem
            // 
            this.frameRateToolStripMenuItem.Image = global::FLAT.Properties.Resources.LineSeries_12630;
            this.frameRateToolStripMenuItem.Name = "frameRateToolStripMenuItem";
            this.frameRateToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.frameRateToolStripMenuItem.Text = "Frame rate";
            this.frameRateToolStripMenuItem.Click += new System.EventHandler(this.framerateProcessToolStripButton_Click);
            // 
            // frameRateResultToolStripMenuItem1
            // 
            this.frameRateResultToolStripMenuItem1.Image = global::FLAT.Properties.Resources.Measure;
            this.frameRateResultToolStripMenuItem1.Name = "frameRateResultToolStripMenuItem1";
            this.frameRateResultToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.frameRateResultToolStripMenuItem1.Text = "Frame rate result";
            this.frameRateResultToolStripMenuItem1.Click += new System.EventHandler(this.frameRateToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(219, 6);
            // 
            // frameRateResultMinMaxToolStripMenuItem
            // 
            this.frameRateResultMinMaxToolStripMenuItem.Image = global::FLAT.Properties.Resources.Measure2;
            this.frameRateResultMinMaxToolStripMenuItem.Name = "frameRateResultMinMaxToolStripMenuItem";
            this.frameRateResultMinMaxToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.frameRateResultMinMaxToolStripMenuItem.Text = "Frame rate result (min/max)";
            this.frameRateResultMinMaxToolStripMenuItem.Click += new System.EventHandler(this.frameRateResultMinMaxToolStripMenuItem_Click);
            // 
            // frameRateResult101ToolStripMenuItem
            // 
            this.frameRateResult101ToolStripMenuItem.Image = global::FLAT.Properties.Resources.Measure2;
            this.frameRateResult101ToolStripMenuItem.Name = "frameRateResult101ToolStripMenuItem";
            this.frameRateResult101ToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.frameRateResult101ToolStripMenuItem.Text = "Frame rate result (% low)";
            this.frameRateResult101ToolStripMenuItem.Click += new System.EventHandler(this.frameRate101ToolStripMenuItem_Click);
            // 
            // frameTimeToolStripSplitButton
            // 
            this.frameTimeToolStripSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.frameTimeToolStripSplitButton.AutoSize = false;
            this.frameTimeToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.frameTimeToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frameTimeToolStripMenuItem1,
            this.toolStripSeparator9,
            this.renderLatencyResultToolStripMenuItem,
            this.renderLatencyToolStripMenuItem});
            this.frameTimeToolStripSplitButton.Enabled = false;
            this.frameTimeToolStripSplitButton.Image = global::FLAT.Properties.Resources.Timer_709;
            this.frameTimeToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frameTimeToolStripSplitButton.Name = "frameTimeToolStripSplitButton";
            this.frameTimeToolStripSplitButton.Size = new System.Drawing.Size(40, 35);
            this.frameTimeToolStripSplitButton.Text = "toolStripSplitButton1";
            this.frameTimeToolStripSplitButton.ToolTipText = "Frame times";
            this.frameTimeToolStripSplitButton.ButtonClick += new System.EventHandler(this.frametimeToolStripButton_Click);
            // 
            // frameTimeToolStripMenuItem1
            // 
            this.frameTimeToolStripMenuItem1.Image = global::FLAT.Properties.Resources.LineSeries_12630;
            this.frameTimeToolStripMenuItem1.Name = "frameTimeToolStripMenuItem1";
            this.frameTimeToolStripMenuItem1.Size = new System.Drawing.Size(267, 22);
            this.frameTimeToolStripMenuItem1.Text = "Frame times";
            this.frameTimeToolStripMenuItem1.Click += new System.EventHandler(this.frametimeToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(264, 6);
            // 
            // renderLatencyResultToolStripMenuItem
            // 
            this.renderLatencyResultToolStripMenuItem.Image = global::FLAT.Properties.Resources.Measure;
            this.renderLatencyResultToolStripMenuItem.Name = "renderLatencyResultToolStripMenuItem";
            this.renderLatencyResultToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.renderLatencyResultToolStripMenuItem.Text = "PC latency result (PresentMont only)";
            this.renderLatencyResultToolStripMenuItem.Click += new System.EventHandler(this.renderLatencyResultToolStripMenuItem_Click);
            // 
            // renderLatencyToolStripMenuItem
            // 
            this.renderLatencyToolStripMenuItem.Image = global::FLAT.Properties.Resources.LineSeries_12630;
            this.renderLatencyToolStripMenuItem.Name = "renderLatencyToolStripMenuItem";
            this.renderLatencyToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.renderLatencyToolStripMenuItem.Text = "PC latency (PresentMon only)";
            this.renderLatencyToolStripMenuItem.Click += new System.EventHandler(this.renderLatencyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // title2ToolStripTextBox
            // 
            this.title2ToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.title2ToolStripTextBox.AutoSize = false;
            this.title2ToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.title2ToolStripTextBox.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.title2ToolStripTextBox.MaxLength = 50;
            this.title2ToolStripTextBox.Name = "title2ToolStripTextBox";
            this.title2ToolStripTextBox.Size = new System.Drawing.Size(120, 23);
            this.title2ToolStripTextBox.ToolTipText = "Chart note";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(1, 1, 5, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(36, 37);
            this.toolStripLabel2.Text = "Note:";
            // 
            // title1ToolStripTextBox
            // 
            this.title1ToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.title1ToolStripTextBox.AutoSize = false;
            this.title1ToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.title1ToolStripTextBox.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.title1ToolStripTextBox.MaxLength = 50;
            this.title1ToolStripTextBox.Name = "title1ToolStripTextBox";
            this.title1ToolStripTextBox.Size = new System.Drawing.Size(120, 23);
            this.title1ToolStripTextBox.ToolTipText = "Chart title";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 5, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 37);
            this.toolStripLabel1.Text = "Title:";
            // 
            // dockPanelMain
            // 
            this.dockPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanelMain.Location = new System.Drawing.Point(0, 64);
            this.dockPanelMain.Name = "dockPanelMain";
            this.dockPanelMain.Size = new System.Drawing.Size(734, 272);
            this.dockPanelMain.TabIndex = 3;
            this.dockPanelMain.ContentAdded += new System.EventHandler<WeifenLuo.WinFormsUI.Docking.DockContentEventArgs>(this.dockPanelMain_ContentAdded);
            this.dockPanelMain.ContentRemoved += new System.EventHandler<WeifenLuo.WinFormsUI.Docking.DockContentEventArgs>(this.dockPanelMain_ContentRemoved);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 336);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(734, 90);
            this.webBrowser1.TabIndex = 5;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            this.webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser1_NewWindow);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(734, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = global::FLAT.Properties.Resources.AddNewItem_6273;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.newToolStripMenuItem.Text = "New log";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.addLogToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(190, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::FLAT.Properties.Resources.Close_16xLG;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frameTimeMenuToolStripMenuItem,
            this.framerateMenuToolStripMenuItem,
            this.varStutToolStripMenuItem,
            this.percentilesToolStripMenuItem,
            this.timeSpentChartToolStripMenuItem,
            this.cfrToolStripMenuItem,
            this.toolStripSeparator2,
            this.allChartsToolStripMenuItem,
            this.toolStripSeparator5,
            this.settingsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // frameTimeMenuToolStripMenuItem
            // 
            this.frameTimeMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frameTimeToolStripMenuItem,
            this.renderLatencyResultToolStripMenuItem1,
            this.renderLatencyProcessToolStripMenuItem});
            this.frameTimeMenuToolStripMenuItem.Enabled = false;
            this.frameTimeMenuToolStripMenuItem.Name = "frameTimeMenuToolStripMenuItem";
            this.frameTimeMenuToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.frameTimeMenuToolStripMenuItem.Text = "Frame times";
            // 
            // frameTimeToolStripMenuItem
            // 
            this.frameTimeToolStripMenuItem.Name = "frameTimeToolStripMenuItem";
            this.frameTimeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.frameTimeToolStripMenuItem.Text = "Frame time";
            this.frameTimeToolStripMenuItem.Click += new System.EventHandler(this.frametimeToolStripButton_Click);
            // 
            // renderLatencyResultToolStripMenuItem1
            // 
            this.renderLatencyResultToolStripMenuItem1.Name = "renderLatencyResultToolStripMenuItem1";
            this.renderLatencyResultToolStripMenuItem1.Size = new System.Drawing.Size(263, 22);
            this.renderLatencyResultToolStripMenuItem1.Text = "PC latency result (PresentMon only)";
            this.renderLatencyResultToolStripMenuItem1.Click += new System.EventHandler(this.renderLatencyResultToolStripMenuItem_Click);
            // 
            // renderLatencyProcessToolStripMenuItem
            // 
            this.renderLatencyProcessToolStripMenuItem.Name = "renderLatencyProcessToolStripMenuItem";
            this.renderLatencyProcessToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.renderLatencyProcessToolStripMenuItem.Text = "PC latency (PresentMon only)";
            this.renderLatencyProcessToolStripMenuItem.Click += new System.EventHandler(this.renderLatencyToolStripMenuItem_Click);
            // 
            // framerateMenuToolStripMenuItem
            // 
            this.framerateMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frameRateProcessToolStripMenuItem,
            this.frameRateResultToolStripMenuItem2,
            this.frameRateResultMinMaxToolStripMenuItem1,
            this.frameRate101ToolStripMenuItem});
            this.framerateMenuToolStripMenuItem.Enabled = false;
            this.framerateMenuToolStripMenuItem.Name = "framerateMenuToolStripMenuItem";
            this.framerateMenuToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.framerateMenuToolStripMenuItem.Text = "Frame rate";
            // 
            // frameRateProcessToolStripMenuItem
            // 
            this.frameRateProcessToolStripMenuItem.Name = "frameRateProcessToolStripMenuItem";
            this.frameRateProcessToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.frameRateProcessToolStripMenuItem.Text = "Frame rate process";
            this.frameRateProcessToolStripMenuItem.Click += new System.EventHandler(this.framerateProcessToolStripButton_Click);
            // 
            // frameRateResultToolStripMenuItem2
            // 
            this.frameRateResultToolStripMenuItem2.Name = "frameRateResultToolStripMenuItem2";
            this.frameRateResultToolStripMenuItem2.Size = new System.Drawing.Size(222, 22);
            this.frameRateResultToolStripMenuItem2.Text = "Frame rate result";
            this.frameRateResultToolStripMenuItem2.Click += new System.EventHandler(this.frameRateToolStripButton_Click);
            // 
            // frameRateResultMinMaxToolStripMenuItem1
            // 
            this.frameRateResultMinMaxToolStripMenuItem1.Name = "frameRateResultMinMaxToolStripMenuItem1";
            this.frameRateResultMinMaxToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.frameRateResultMinMaxToolStripMenuItem1.Text = "Frame rate result (min/max)";
            this.frameRateResultMinMaxToolStripMenuItem1.Click += new System.EventHandler(this.frameRateResultMinMaxToolStripMenuItem_Click);
            // 
            // frameRate101ToolStripMenuItem
            // 
            this.frameRate101ToolStripMenuItem.Name = "frameRate101ToolStripMenuItem";
            this.frameRate101ToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.frameRate101ToolStripMenuItem.Text = "Frame rate result (% low)";
            this.frameRate101ToolStripMenuItem.Click += new System.EventHandler(this.frameRate101ToolStripMenuItem_Click);
            // 
            // varStutToolStripMenuItem
            // 
            this.varStutToolStripMenuItem.Enabled = false;
            this.varStutToolStripMenuItem.Name = "varStutToolStripMenuItem";
            this.varStutToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.varStutToolStripMenuItem.Text = "Variability && Stuttering";
            this.varStutToolStripMenuItem.Click += new System.EventHandler(this.varStutToolStripButton_Click);
            // 
            // percentilesToolStripMenuItem
            // 
            this.percentilesToolStripMenuItem.Enabled = false;
            this.percentilesToolStripMenuItem.Name = "percentilesToolStripMenuItem";
            this.percentilesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.percentilesToolStripMenuItem.Text = "Percentiles";
            this.percentilesToolStripMenuItem.Click += new System.EventHandler(this.percentileToolStripButton_Click);
            // 
            // timeSpentChartToolStripMenuItem
            // 
            this.timeSpentChartToolStripMenuItem.Enabled = false;
            this.timeSpentChartToolStripMenuItem.Name = "timeSpentChartToolStripMenuItem";
            this.timeSpentChartToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.timeSpentChartToolStripMenuItem.Text = "Time spent beyond";
            this.timeSpentChartToolStripMenuItem.Click += new System.EventHandler(this.timeSpentToolStripButton_Click);
            // 
            // cfrToolStripMenuItem
            // 
            this.cfrToolStripMenuItem.Enabled = false;
            this.cfrToolStripMenuItem.Name = "cfrToolStripMenuItem";
            this.cfrToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.cfrToolStripMenuItem.Text = "Comparable frame rate";
            this.cfrToolStripMenuItem.Click += new System.EventHandler(this.cfrToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
            // 
            // allChartsToolStripMenuItem
            // 
            this.allChartsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showChartsInLayoutToolStripMenuItem,
            this.saveLayoutToolStripMenuItem1,
            this.deleteLayoutToolStripMenuItem1,
            this.toolStripSeparator7,
            this.refreshAllChartsToolStripMenuItem1,
            this.closeAllChartsToolStripMenuItem1,
            this.saveAllChartsToolStripMenuItem1});
            this.allChartsToolStripMenuItem.Enabled = false;
            this.allChartsToolStripMenuItem.Name = "allChartsToolStripMenuItem";
            this.allChartsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.allChartsToolStripMenuItem.Text = "Windows layout";
            // 
            // showChartsInLayoutToolStripMenuItem
            // 
            this.showChartsInLayoutToolStripMenuItem.Name = "showChartsInLayoutToolStripMenuItem";
            this.showChartsInLayoutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.showChartsInLayoutToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.showChartsInLayoutToolStripMenuItem.Text = "Show charts in layout";
            this.showChartsInLayoutToolStripMenuItem.Click += new System.EventHandler(this.showAllChartsToolStripMenuItem_Click);
            // 
            // saveLayoutToolStripMenuItem1
            // 
            this.saveLayoutToolStripMenuItem1.Name = "saveLayoutToolStripMenuItem1";
            this.saveLayoutToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.saveLayoutToolStripMenuItem1.Text = "Save layout";
            this.saveLayoutToolStripMenuItem1.Click += new System.EventHandler(this.saveLayoutToolStripMenuItem_Click);
            // 
            // deleteLayoutToolStripMenuItem1
            // 
            this.deleteLayoutToolStripMenuItem1.Name = "deleteLayoutToolStripMenuItem1";
            this.deleteLayoutToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.deleteLayoutToolStripMenuItem1.Text = "Delete layout";
            this.deleteLayoutToolStripMenuItem1.Click += new System.EventHandler(this.deleteLayoutToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(224, 6);
            // 
            // refreshAllChartsToolStripMenuItem1
            // 
            this.refreshAllChartsToolStripMenuItem1.Name = "refreshAllChartsToolStripMenuItem1";
            this.refreshAllChartsToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshAllChartsToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.refreshAllChartsToolStripMenuItem1.Text = "Refresh all charts";
            this.refreshAllChartsToolStripMenuItem1.Click += new System.EventHandler(this.refreshAllChartsToolStripMenuItem_Click);
            // 
            // closeAllChartsToolStripMenuItem1
            // 
            this.closeAllChartsToolStripMenuItem1.Name = "closeAllChartsToolStripMenuItem1";
            this.closeAllChartsToolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.closeAllChartsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.L)));
            this.closeAllChartsToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.closeAllChartsToolStripMenuItem1.Text = "Close all charts";
            this.closeAllChartsToolStripMenuItem1.Click += new System.EventHandler(this.closeAllChartsToolStripMenuItem_Click);
            // 
            // saveAllChartsToolStripMenuItem1
            // 
            this.saveAllChartsToolStripMenuItem1.Name = "saveAllChartsToolStripMenuItem1";
            this.saveAllChartsToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.saveAllChartsToolStripMenuItem1.Text = "Save all charts";
            this.saveAllChartsToolStripMenuItem1.Click += new System.EventHandler(this.saveAllChartsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(193, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = global::FLAT.Properties.Resources.gear_16xLG;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 426);
            this.Controls.Add(this.dockPanelMain);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "FLAT (Frame Latency Analytics Tool)";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton addLogToolStripButton;
        private System.Windows.Forms.ToolStripButton percentileToolStripButton;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanelMain;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripTextBox title1ToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox title2ToolStripTextBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton timeSpentToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem framerateMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem percentilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeSpentChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton cfrToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem varStutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cfrToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton wndLayoutToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem showAllChartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllChartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem allChartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem refreshAllChartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton framerateToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem frameRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frameRateResultToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton varStutToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem frameRateResultMinMaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frameRateProcessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frameRateResultToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem frameRateResultMinMaxToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem showChartsInLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayoutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteLayoutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem refreshAllChartsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem closeAllChartsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveAllChartsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frameRate101ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem frameRateResult101ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton frameTimeToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem renderLatencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renderLatencyResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frameTimeMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frameTimeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem frameTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renderLatencyResultToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem renderLatencyProcessToolStripMenuItem;
    }
}
