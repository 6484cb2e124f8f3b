namespace FLAT {
    using System.Windows.Forms;

    // SKELETON: the update helper replaces this file.
    public class frmNewVersionAvailable : Form {
        public LinkLabel downloadLinkLabel = new LinkLabel();
        public TextBox whatNewsTextBox = new TextBox();
    }
}
