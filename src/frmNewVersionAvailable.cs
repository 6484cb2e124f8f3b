/*
 * Shows a fixed dialog with a download link, read-only change notes and a Close button that Escape
 * also triggers. The link's address comes from its Tag, which nothing in this form sets.
 */
namespace FLAT {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmNewVersionAvailable : Form {
        public frmNewVersionAvailable() {
            this.InitializeComponent();
        }

        private void downloadLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Form1 fills Tag from the version file; only an http or https address is opened.
            Form1.OpenExternalLink(this.downloadLinkLabel.Tag as string);
        }

        private Label messageLabel;
        public LinkLabel downloadLinkLabel;
        private Label whatNewsLabel;
        public TextBox whatNewsTextBox;
        private Button closeButton;

        private void InitializeComponent() {
            this.messageLabel = new Label();
            this.downloadLinkLabel = new LinkLabel();
            this.whatNewsLabel = new Label();
            this.whatNewsTextBox = new TextBox();
            this.closeButton = new Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "A new version of FLAT is available.";
            // 
            // downloadLinkLabel
            // 
            this.downloadLinkLabel.AutoSize = true;
            this.downloadLinkLabel.Location = new Point(12, 34);
            this.downloadLinkLabel.Name = "downloadLinkLabel";
            this.downloadLinkLabel.TabIndex = 0;
            this.downloadLinkLabel.TabStop = true;
            this.downloadLinkLabel.Text = "Download the new version";
            this.downloadLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.downloadLinkLabel_LinkClicked);
            // 
            // whatNewsLabel
            // 
            this.whatNewsLabel.AutoSize = true;
            this.whatNewsLabel.Location = new Point(12, 62);
            this.whatNewsLabel.Name = "whatNewsLabel";
            this.whatNewsLabel.Text = "What's new:";
            // 
            // whatNewsTextBox
            // 
            this.whatNewsTextBox.Location = new Point(12, 80);
            this.whatNewsTextBox.Multiline = true;
            this.whatNewsTextBox.Name = "whatNewsTextBox";
            this.whatNewsTextBox.ReadOnly = true;
            this.whatNewsTextBox.ScrollBars = ScrollBars.Vertical;
            this.whatNewsTextBox.Size = new Size(360, 140);
            this.whatNewsTextBox.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(297, 230);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close";
            // 
            // frmNewVersionAvailable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(384, 265);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.downloadLinkLabel);
            this.Controls.Add(this.whatNewsLabel);
            this.Controls.Add(this.whatNewsTextBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewVersionAvailable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New version available";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
