namespace FLAT {
    using System.Collections.Generic;
    using System.Windows.Forms;

    // SKELETON: the chart-windows helper replaces this file.
    public class frmChartRenderLatencyProcess : Form {
        public void CreateChart(string title1, string title2, List<int> sortedListOfIdTest) { }
    }
}
