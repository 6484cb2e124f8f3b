/*
 * Shows the calculation, chart and log-limit settings. The constructor copies each value from
 * Settings.Default into its control, and the OK handler copies them back. Cancel writes nothing,
 * and Enter and Escape press OK and Cancel.
 */
namespace FLAT {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using FLAT.Properties;

    // The dialog edits Settings.Default in memory when OK is pressed; the caller saves them on OK
    // and reloads them on Cancel.
    public class frmSettings : Form {
        public frmSettings() {
            this.InitializeComponent();
            // InitializeComponent must run first, because it creates the controls and sets their
            // Minimum and Maximum. A stored value outside those bounds, such as a width of 0,
            // makes the Value assignment throw ArgumentOutOfRangeException.
            this.widthNumericUpDown.Value = Settings.Default.FloatingAverageWidth;
            this.depthNumericUpDown.Value = Settings.Default.FloatingAverageDepth;
            this.variabilitySmoothCheckBox.Checked = Settings.Default.VariabilityBaseSmoot;
            this.filterCheckBox.Checked = Settings.Default.Default3FrameFilter;
            this.timeSpentNumericUpDown.Value = Settings.Default.TimeSpentBeyond;
            this.percentileFpsCheckBox.Checked = Settings.Default.PercentileAsFps;
            // In list order, index 0 is Light and 1 is Dark, and a stored theme above 1 throws.
            this.themeComboBox.SelectedIndex = Settings.Default.ChartsTheme;
            this.maxLogsNumericUpDown.Value = Settings.Default.MaxLogs;
        }

        private void okButton_Click(object sender, EventArgs e) {
            // NumericUpDown holds a decimal, so the integer settings are cast. TimeSpentBeyond
            // takes the decimal as it is, from 0.01 to 1000.
            Settings.Default.FloatingAverageWidth = (int)this.widthNumericUpDown.Value;
            Settings.Default.FloatingAverageDepth = (int)this.depthNumericUpDown.Value;
            Settings.Default.VariabilityBaseSmoot = this.variabilitySmoothCheckBox.Checked;
            Settings.Default.Default3FrameFilter = this.filterCheckBox.Checked;
            Settings.Default.TimeSpentBeyond = this.timeSpentNumericUpDown.Value;
            Settings.Default.PercentileAsFps = this.percentileFpsCheckBox.Checked;
            Settings.Default.ChartsTheme = this.themeComboBox.SelectedIndex;
            Settings.Default.MaxLogs = (int)this.maxLogsNumericUpDown.Value;
        }

        private GroupBox calculationsGroupBox;
        private Label widthLabel;
        private NumericUpDown widthNumericUpDown;
        private Label depthLabel;
        private NumericUpDown depthNumericUpDown;
        private CheckBox variabilitySmoothCheckBox;
        private CheckBox filterCheckBox;
        private GroupBox chartsGroupBox;
        private Label timeSpentLabel;
        private NumericUpDown timeSpentNumericUpDown;
        private CheckBox percentileFpsCheckBox;
        private Label themeLabel;
        private ComboBox themeComboBox;
        private Label maxLogsLabel;
        private NumericUpDown maxLogsNumericUpDown;
        private Button okButton;
        private Button cancelButton;

        private void InitializeComponent() {
            this.calculationsGroupBox = new GroupBox();
            this.widthLabel = new Label();
            this.widthNumericUpDown = new NumericUpDown();
            this.depthLabel = new Label();
            this.depthNumericUpDown = new NumericUpDown();
            this.variabilitySmoothCheckBox = new CheckBox();
            this.filterCheckBox = new CheckBox();
            this.chartsGroupBox = new GroupBox();
            this.timeSpentLabel = new Label();
            this.timeSpentNumericUpDown = new NumericUpDown();
            this.percentileFpsCheckBox = new CheckBox();
            this.themeLabel = new Label();
            this.themeComboBox = new ComboBox();
            this.maxLogsLabel = new Label();
            this.maxLogsNumericUpDown = new NumericUpDown();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.calculationsGroupBox.SuspendLayout();
            this.chartsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // calculationsGroupBox
            // 
            this.calculationsGroupBox.Controls.Add(this.widthLabel);
            this.calculationsGroupBox.Controls.Add(this.widthNumericUpDown);
            this.calculationsGroupBox.Controls.Add(this.depthLabel);
            this.calculationsGroupBox.Controls.Add(this.depthNumericUpDown);
            this.calculationsGroupBox.Controls.Add(this.variabilitySmoothCheckBox);
            this.calculationsGroupBox.Controls.Add(this.filterCheckBox);
            this.calculationsGroupBox.Location = new Point(12, 12);
            this.calculationsGroupBox.Name = "calculationsGroupBox";
            this.calculationsGroupBox.Size = new Size(330, 128);
            this.calculationsGroupBox.TabIndex = 0;
            this.calculationsGroupBox.TabStop = false;
            this.calculationsGroupBox.Text = "Calculations (used for the next loaded log)";
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new Point(10, 24);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Text = "Floating average width (frames):";
            // 
            // widthNumericUpDown
            // 
            this.widthNumericUpDown.Location = new Point(240, 22);
            this.widthNumericUpDown.Maximum = new decimal(999);
            this.widthNumericUpDown.Minimum = new decimal(1);
            this.widthNumericUpDown.Name = "widthNumericUpDown";
            this.widthNumericUpDown.Size = new Size(80, 20);
            this.widthNumericUpDown.TabIndex = 0;
            // 
            // depthLabel
            // 
            this.depthLabel.AutoSize = true;
            this.depthLabel.Location = new Point(10, 50);
            this.depthLabel.Name = "depthLabel";
            this.depthLabel.Text = "Floating average depth (passes):";
            // 
            // depthNumericUpDown
            // 
            this.depthNumericUpDown.Location = new Point(240, 48);
            this.depthNumericUpDown.Maximum = new decimal(99);
            this.depthNumericUpDown.Minimum = new decimal(1);
            this.depthNumericUpDown.Name = "depthNumericUpDown";
            this.depthNumericUpDown.Size = new Size(80, 20);
            this.depthNumericUpDown.TabIndex = 1;
            // 
            // variabilitySmoothCheckBox
            // 
            this.variabilitySmoothCheckBox.AutoSize = true;
            this.variabilitySmoothCheckBox.Location = new Point(12, 76);
            this.variabilitySmoothCheckBox.Name = "variabilitySmoothCheckBox";
            this.variabilitySmoothCheckBox.TabIndex = 2;
            this.variabilitySmoothCheckBox.Text = "Variability measured on the smoothed frame times";
            // 
            // filterCheckBox
            // 
            this.filterCheckBox.AutoSize = true;
            this.filterCheckBox.Location = new Point(12, 100);
            this.filterCheckBox.Name = "filterCheckBox";
            this.filterCheckBox.TabIndex = 3;
            this.filterCheckBox.Text = "3-frame filter on by default for a new log";
            // 
            // chartsGroupBox
            // 
            this.chartsGroupBox.Controls.Add(this.timeSpentLabel);
            this.chartsGroupBox.Controls.Add(this.timeSpentNumericUpDown);
            this.chartsGroupBox.Controls.Add(this.percentileFpsCheckBox);
            this.chartsGroupBox.Controls.Add(this.themeLabel);
            this.chartsGroupBox.Controls.Add(this.themeComboBox);
            this.chartsGroupBox.Location = new Point(12, 148);
            this.chartsGroupBox.Name = "chartsGroupBox";
            this.chartsGroupBox.Size = new Size(330, 104);
            this.chartsGroupBox.TabIndex = 1;
            this.chartsGroupBox.TabStop = false;
            this.chartsGroupBox.Text = "Charts (used at the next draw)";
            // 
            // timeSpentLabel
            // 
            this.timeSpentLabel.AutoSize = true;
            this.timeSpentLabel.Location = new Point(10, 24);
            this.timeSpentLabel.Name = "timeSpentLabel";
            this.timeSpentLabel.Text = "Time spent beyond (ms):";
            // 
            // timeSpentNumericUpDown
            // 
            this.timeSpentNumericUpDown.DecimalPlaces = 2;
            this.timeSpentNumericUpDown.Location = new Point(240, 22);
            this.timeSpentNumericUpDown.Maximum = new decimal(1000);
            this.timeSpentNumericUpDown.Minimum = new decimal(1, 0, 0, false, 2);
            this.timeSpentNumericUpDown.Name = "timeSpentNumericUpDown";
            this.timeSpentNumericUpDown.Size = new Size(80, 20);
            this.timeSpentNumericUpDown.TabIndex = 0;
            // 
            // percentileFpsCheckBox
            // 
            this.percentileFpsCheckBox.AutoSize = true;
            this.percentileFpsCheckBox.Location = new Point(12, 50);
            this.percentileFpsCheckBox.Name = "percentileFpsCheckBox";
            this.percentileFpsCheckBox.TabIndex = 1;
            this.percentileFpsCheckBox.Text = "Percentile chart in FPS instead of ms";
            // 
            // themeLabel
            // 
            this.themeLabel.AutoSize = true;
            this.themeLabel.Location = new Point(10, 77);
            this.themeLabel.Name = "themeLabel";
            this.themeLabel.Text = "Theme:";
            // 
            // themeComboBox
            // 
            this.themeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.themeComboBox.Items.AddRange(new object[] {
                "Light",
                "Dark"});
            this.themeComboBox.Location = new Point(240, 74);
            this.themeComboBox.Name = "themeComboBox";
            this.themeComboBox.Size = new Size(80, 21);
            this.themeComboBox.TabIndex = 2;
            // 
            // maxLogsLabel
            // 
            this.maxLogsLabel.AutoSize = true;
            this.maxLogsLabel.Location = new Point(22, 266);
            this.maxLogsLabel.Name = "maxLogsLabel";
            this.maxLogsLabel.Text = "Most logs open at once:";
            // 
            // maxLogsNumericUpDown
            // 
            this.maxLogsNumericUpDown.Location = new Point(252, 264);
            this.maxLogsNumericUpDown.Maximum = new decimal(999);
            this.maxLogsNumericUpDown.Minimum = new decimal(1);
            this.maxLogsNumericUpDown.Name = "maxLogsNumericUpDown";
            this.maxLogsNumericUpDown.Size = new Size(80, 20);
            this.maxLogsNumericUpDown.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(186, 300);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(267, 300);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // frmSettings
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(354, 335);
            this.Controls.Add(this.calculationsGroupBox);
            this.Controls.Add(this.chartsGroupBox);
            this.Controls.Add(this.maxLogsLabel);
            this.Controls.Add(this.maxLogsNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.calculationsGroupBox.ResumeLayout(false);
            this.calculationsGroupBox.PerformLayout();
            this.chartsGroupBox.ResumeLayout(false);
            this.chartsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
