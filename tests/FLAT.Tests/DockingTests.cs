/*
 * Checks that log windows dock into Form1's dock panel, and that closing them removes them from
 * the panel and from lookup by id. It also checks that the chart buttons stay on while any log is
 * left and go off when none is.
 */
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace FLAT.Tests
{
    public class DockingTests
    {
        [Fact]
        public void TwoLogWindowsAreDockedAndClosingOneLeavesTheOther()
        {
            using (var app = new TestApp())
            {
                frmTest first = app.AddLog("GPU1", 1, app.FrapsLog(16, 17, 16));
                frmTest second = app.AddLog("GPU2", 2, app.FrapsLog(20, 21, 20));
                Assert.Equal(2, app.DockPanel.Contents.Count);
                Assert.Contains(first, app.DockPanel.Contents);
                Assert.Contains(second, app.DockPanel.Contents);

                // DoEvents lets the close finish before the panel's contents are read.
                first.Close();
                Application.DoEvents();
                Assert.Equal(new IDockContent[] { second }, app.DockPanel.Contents.ToArray());
                // Once its window is closed, the log's id no longer finds it; the other id still
                // finds its own window.
                Assert.Null(app.Form1.GetFrmTestByIdTest(1));
                Assert.Same(second, app.Form1.GetFrmTestByIdTest(2));
                // One log is still docked, so the chart buttons stay on.
                Assert.True(TestApp.Field<ToolStripSplitButton>(app.Form1, "framerateToolStripSplitButton").Enabled);

                // ContentRemoved runs SetMenuButtonsEnabled: with no log left the chart buttons are off.
                second.Close();
                Application.DoEvents();
                Assert.Empty(app.DockPanel.Contents);
                Assert.False(TestApp.Field<ToolStripSplitButton>(app.Form1, "framerateToolStripSplitButton").Enabled);
            }
        }
    }
}
