namespace FLAT {
    using System.Windows.Forms;

    // SKELETON: the logs helper replaces this file.
    public class frmAddLog : Form {
        public frmAddLog(string gpuName) {
            this.GpuName = gpuName;
        }

        public string GpuName { get; private set; }
        public FLACalculations flaCalculations { get; private set; }
    }
}
