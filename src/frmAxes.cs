/*
 * Dialog for editing the Y-axis limits, where NaN stands for an automatic limit. The constructor
 * fills both boxes from the limits passed in. OK reads each box with ReadLimit and refuses
 * non-numbers and a minimum not below the maximum; only then does it store Minimum and Maximum and
 * close with OK. Cancel leaves both properties at the values passed in.
 */
namespace FLAT {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmAxes : Form {
        // An automatic limit (NaN) starts as an empty box, and an empty box gives NaN back.
        public frmAxes(double minimum, double maximum) {
            this.InitializeComponent();
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.minimumTextBox.Text = double.IsNaN(minimum) ? "" : minimum.ToString();
            this.maximumTextBox.Text = double.IsNaN(maximum) ? "" : maximum.ToString();
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }

        private void okButton_Click(object sender, EventArgs e) {
            double minimum, maximum;
            // The check stops at the first box that fails, so the message does not say which box
            // holds the bad text.
            if(!ReadLimit(this.minimumTextBox, out minimum) || !ReadLimit(this.maximumTextBox, out maximum)) {
                MessageBox.Show(this, "Enter a number, or leave the box empty for an automatic limit.",
                    "FLAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Comparisons with NaN are false, so an automatic limit passes this check.
            if(minimum >= maximum) {
                MessageBox.Show(this, "The minimum must be below the maximum.",
                    "FLAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Parses with the current culture, as the constructor's ToString writes. Text that parses
        /// to NaN or an infinity is refused, so NaN only comes from an empty box.
        /// </summary>
        private static bool ReadLimit(TextBox box, out double value) {
            value = double.NaN;
            if(box.Text.Trim().Length == 0)
                return true;
            return double.TryParse(box.Text, out value) && !double.IsNaN(value) && !double.IsInfinity(value);
        }

        private Label minimumLabel;
        private TextBox minimumTextBox;
        private Label maximumLabel;
        private TextBox maximumTextBox;
        private Label automaticLabel;
        private Button okButton;
        private Button cancelButton;

        private void InitializeComponent() {
            this.minimumLabel = new Label();
            this.minimumTextBox = new TextBox();
            this.maximumLabel = new Label();
            this.maximumTextBox = new TextBox();
            this.automaticLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // minimumLabel
            // 
            this.minimumLabel.AutoSize = true;
            this.minimumLabel.Location = new Point(12, 15);
            this.minimumLabel.Name = "minimumLabel";
            this.minimumLabel.Text = "Minimum:";
            // 
            // minimumTextBox
            // 
            this.minimumTextBox.Location = new Point(90, 12);
            this.minimumTextBox.Name = "minimumTextBox";
            this.minimumTextBox.Size = new Size(130, 20);
            this.minimumTextBox.TabIndex = 0;
            // 
            // maximumLabel
            // 
            this.maximumLabel.AutoSize = true;
            this.maximumLabel.Location = new Point(12, 44);
            this.maximumLabel.Name = "maximumLabel";
            this.maximumLabel.Text = "Maximum:";
            // 
            // maximumTextBox
            // 
            this.maximumTextBox.Location = new Point(90, 41);
            this.maximumTextBox.Name = "maximumTextBox";
            this.maximumTextBox.Size = new Size(130, 20);
            this.maximumTextBox.TabIndex = 1;
            // 
            // automaticLabel
            // 
            this.automaticLabel.AutoSize = true;
            this.automaticLabel.ForeColor = SystemColors.GrayText;
            this.automaticLabel.Location = new Point(12, 70);
            this.automaticLabel.Name = "automaticLabel";
            this.automaticLabel.Text = "An empty box is an automatic limit.";
            // 
            // okButton
            // 
            this.okButton.Location = new Point(64, 96);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(145, 96);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            // 
            // frmAxes
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(232, 131);
            this.Controls.Add(this.minimumLabel);
            this.Controls.Add(this.minimumTextBox);
            this.Controls.Add(this.maximumLabel);
            this.Controls.Add(this.maximumTextBox);
            this.Controls.Add(this.automaticLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAxes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Axis Y";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
