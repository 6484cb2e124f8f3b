namespace FLAT {
    using System.Windows.Forms;

    // SKELETON: the dialogs helper replaces this file.
    public class frmAxes : Form {
        public frmAxes(double minimum, double maximum) { }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
    }
}
