namespace FLAT {
    using System.Windows.Forms;

    // SKELETON: the dialogs helper replaces this file.
    public class frmSettings : Form { }
}
