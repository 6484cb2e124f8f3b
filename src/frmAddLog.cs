/*
 * Dialog that collects a name and a log path, loads the file with FLACalculations.Load, and hands
 * the loaded result back to its caller. The name box starts from the name passed in, and the
 * filter box starts from the saved default. OK runs its checks in order: a non-blank name, an
 * existing file, then a successful load. Only after all three pass does it set flaCalculations,
 * replace GpuName with the trimmed name and close with OK. Cancel closes without touching either
 * property.
 */
namespace FLAT {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmAddLog : Form {
        public frmAddLog(string gpuName) {
            this.InitializeComponent();
            // GpuName keeps the name passed in until OK succeeds, so after Cancel it still holds
            // that name.
            this.GpuName = gpuName;
            this.nameTextBox.Text = gpuName;
            this.filterCheckBox.Checked = Properties.Settings.Default.Default3FrameFilter;
        }

        public string GpuName { get; private set; }
        public FLACalculations flaCalculations { get; private set; }

        private void browseButton_Click(object sender, EventArgs e) {
            using(OpenFileDialog openFileDialog = new OpenFileDialog()) {
                openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                if(openFileDialog.ShowDialog(this) == DialogResult.OK)
                    this.fileTextBox.Text = openFileDialog.FileName;
            }
        }

        // The dialog closes with OK only once the log is loaded; otherwise it says why and stays open.
        private void okButton_Click(object sender, EventArgs e) {
            if(this.nameTextBox.Text.Trim() == "") {
                MessageBox.Show(this, "Enter a name for the log.", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if(!File.Exists(this.fileTextBox.Text)) {
                MessageBox.Show(this, "The log file \"" + this.fileTextBox.Text + "\" does not exist.", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FLACalculations calculations = new FLACalculations();
            try {
                // Load reports unreadable, unknown and too-short logs as InvalidDataException, so
                // its message is shown to the user as it stands.
                calculations.Load(this.fileTextBox.Text, this.filterCheckBox.Checked);
            } catch(InvalidDataException ex) {
                MessageBox.Show(this, ex.Message, Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Set only after Load returns, so a caller that reads this after OK never gets a log
            // that failed to load.
            this.flaCalculations = calculations;
            this.GpuName = this.nameTextBox.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private Label nameLabel;
        private TextBox nameTextBox;
        private Label fileLabel;
        private TextBox fileTextBox;
        private Button browseButton;
        private CheckBox filterCheckBox;
        private Button okButton;
        private Button cancelButton;

        private void InitializeComponent() {
            this.nameLabel = new Label();
            this.nameTextBox = new TextBox();
            this.fileLabel = new Label();
            this.fileTextBox = new TextBox();
            this.browseButton = new Button();
            this.filterCheckBox = new CheckBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new Point(75, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new Size(200, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new Point(12, 44);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Text = "Log file:";
            // 
            // fileTextBox
            // 
            this.fileTextBox.Location = new Point(75, 41);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new Size(300, 20);
            this.fileTextBox.TabIndex = 1;
            // 
            // browseButton
            // 
            this.browseButton.Location = new Point(381, 39);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new Size(75, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "Browse…";
            this.browseButton.Click += new EventHandler(this.browseButton_Click);
            // 
            // filterCheckBox
            // 
            this.filterCheckBox.AutoSize = true;
            this.filterCheckBox.Location = new Point(75, 70);
            this.filterCheckBox.Name = "filterCheckBox";
            this.filterCheckBox.TabIndex = 3;
            this.filterCheckBox.Text = "3-frame filter";
            // 
            // okButton
            // 
            this.okButton.Location = new Point(300, 100);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(381, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // frmAddLog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(468, 135);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.filterCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddLog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New log";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
