/*
 * About dialog showing a fixed title and the running assembly's version number; its one OK button
 * serves as both accept and cancel button, so Enter and Escape both close it.
 */
namespace FLAT {
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class frmAbout : Form {
        public frmAbout() {
            this.InitializeComponent();
            this.versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private Label nameLabel;
        private Label versionLabel;
        private Button okButton;

        private void InitializeComponent() {
            this.nameLabel = new Label();
            this.versionLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.nameLabel.Location = new Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "FLAT (Frame Latency Analytics Tool)";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new Point(13, 44);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Text = "Version";
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(227, 72);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // frmAbout
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(314, 107);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About FLAT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
