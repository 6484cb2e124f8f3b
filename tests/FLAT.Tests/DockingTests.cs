using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace FLAT.Tests
{
    public class DockingTests
    {
        private static frmTest ShowLog(TestApp app, string name, int idTest)
        {
            var form = new frmTest(name) { IdTest = idTest, flaCalculations = new FLACalculations() };
            form.Show(app.DockPanel);
            Application.DoEvents();
            return form;
        }

        private static void Click(Control strip, int x)
        {
            TestApp.Invoke(strip, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, strip.Height / 2, 0));
            Application.DoEvents();
        }

        [Fact]
        public void TwoLogWindowsAreDockedAndClosingOneLeavesTheOther()
        {
            using (var app = new TestApp())
            {
                frmTest first = ShowLog(app, "GPU1", 1);
                frmTest second = ShowLog(app, "GPU2", 2);
                Assert.Equal(2, app.DockPanel.Contents.Count);
                Assert.Contains(first, app.DockPanel.Contents);
                Assert.Contains(second, app.DockPanel.Contents);

                first.Close();
                Application.DoEvents();
                Assert.Equal(new IDockContent[] { second }, app.DockPanel.Contents.ToArray());
                Assert.Null(app.Form1.GetFrmTestByIdTest(1));
                Assert.Same(second, app.Form1.GetFrmTestByIdTest(2));
                Assert.True(TestApp.Field<ToolStripSplitButton>(app.Form1, "framerateToolStripSplitButton").Enabled);

                // ContentRemoved runs SetMenuButtonsEnabled: with no log left the chart buttons are off.
                second.Close();
                Application.DoEvents();
                Assert.Empty(app.DockPanel.Contents);
                Assert.False(TestApp.Field<ToolStripSplitButton>(app.Form1, "framerateToolStripSplitButton").Enabled);
            }
        }

        [Fact]
        public void ClickingATabActivatesItAndTheCloseMarkClosesTheActiveLog()
        {
            using (var app = new TestApp())
            {
                frmTest first = ShowLog(app, "GPU1", 1);
                frmTest second = ShowLog(app, "GPU2", 2);
                DockPane pane = second.Pane;
                Assert.Same(pane, first.Pane);
                Assert.Same(second, pane.ActiveContent);
                Control strip = pane.Controls.OfType<DockPaneStripBase>().Single();

                Click(strip, 5);
                Assert.Same(first, pane.ActiveContent);

                Click(strip, strip.Width - 12);
                Assert.Equal(new IDockContent[] { second }, app.DockPanel.Contents.ToArray());
                Assert.Null(app.Form1.GetFrmTestByIdTest(1));
                Assert.Same(second, pane.ActiveContent);
            }
        }
    }
}
