namespace FLAT {
    using System.Drawing;
    using WeifenLuo.WinFormsUI.Docking;

    // SKELETON: the logs helper replaces this file.
    public class frmTest : DockContent {
        public frmTest(string name) {
            this.Text = name;
        }

        public FLACalculations flaCalculations { get; set; }
        public int IdTest { get; set; }
        public Color GpuColor { get; set; }
        public bool TestVisible { get; set; } = true;
    }
}
