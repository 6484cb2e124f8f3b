/*
 * Tests two update features of the main form: the banner browser only allows its own advert page,
 * and a version check on startup shows the new-version dialog only for a newer version. The second
 * test serves a version file from a local HttpListener on a free port and points
 * Settings.Default.UpdateServer at it. A WinForms timer watches for the dialog, copies its link
 * and notes, and closes it. The test thread pumps messages until the dialog appears or a timeout
 * passes.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FLAT.Properties;
using Xunit;

namespace FLAT.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void BannerLoadsItsOwnPageAndCancelsOtherNavigations()
        {
            using (var app = new TestApp())
            {
                // Mono's WebBrowser has no engine to raise Navigating, so the test raises it.
                var banner = TestApp.Field<WebBrowser>(app.Form1, "webBrowser1");
                // Both addresses share the update server prefix, so only the page name decides the
                // outcome: the advert page stays allowed and any other page under that server is
                // cancelled.
                var page = new WebBrowserNavigatingEventArgs(new Uri(Settings.Default.UpdateServer + "flatadvert.html"), "");
                var link = new WebBrowserNavigatingEventArgs(new Uri(Settings.Default.UpdateServer + "elsewhere.html"), "");
                TestApp.Invoke(banner, "OnNavigating", page);
                TestApp.Invoke(banner, "OnNavigating", link);
                Assert.False(page.Cancel);
                Assert.True(link.Cancel);
            }
        }

        [Theory]
        [InlineData("1.0.0.1", true)]
        [InlineData("1.0.0.0", false)]
        public void StartShowsNewVersionDialogOnlyWhenTheServerHasANewerVersion(string version, bool shown)
        {
            // Port 0 makes the OS choose a free loopback port. The probe is stopped at once so the
            // HttpListener can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string server = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            string link = server + "download/";
            // The file has the version on the first line, the download link on the second, and
            // release notes after that, each ending in CRLF.
            byte[] versionFile = Encoding.ASCII.GetBytes(version + "\r\n" + link + "\r\nFirst note\r\nSecond note\r\n");
            bool served = false;
            var listener = new HttpListener();
            listener.Prefixes.Add(server);
            listener.Start();
            var serving = new Thread(() =>
            {
                try
                {
                    // Only the exact version-file path sets served; any other request gets a 404.
                    // The loop ends when listener.Stop in the cleanup makes GetContext throw.
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        if (context.Request.Url.AbsolutePath == "/Windows/FLAT/download/versionFLAT.txt")
                        {
                            context.Response.OutputStream.Write(versionFile, 0, versionFile.Length);
                            served = true;
                        }
                        else
                        {
                            context.Response.StatusCode = 404;
                        }
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // The listener was stopped.
                }
            }) { IsBackground = true };
            serving.Start();

            string tag = null;
            string[] notes = null;
            // This timer ticks on the UI thread, driven by the DoEvents loop below, so it can
            // reach the dialog's controls directly.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmNewVersionAvailable>().FirstOrDefault();
                if (dialog == null)
                {
                    return;
                }
                // The timer is stopped first so a later tick cannot handle the same dialog a
                // second time.
                timer.Stop();
                try
                {
                    tag = dialog.downloadLinkLabel.Tag as string;
                    notes = dialog.whatNewsTextBox.Lines;
                }
                finally
                {
                    ((Button)dialog.CancelButton).PerformClick();
                }
            };
            // Reset clears any values left by earlier tests. UpdateServer must be set before Form1
            // is created and shown, because showing the form starts the version check.
            Settings.Default.Reset();
            Settings.Default.UpdateServer = server;
            var form1 = new Form1();
            try
            {
                timer.Start();
                form1.Show();
                // Until the dialog was shown and closed, or for a second after the file was served.
                var clock = Stopwatch.StartNew();
                var sinceServed = new Stopwatch();
                while (tag == null && clock.ElapsedMilliseconds < 10000 && sinceServed.ElapsedMilliseconds < 1000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    if (served && !sinceServed.IsRunning)
                    {
                        sinceServed.Start();
                    }
                }
                Assert.True(served);
                Assert.Equal(shown, tag != null);
                if (shown)
                {
                    // Under Mono Environment.NewLine is "\n", so Form1's split leaves each CRLF line's "\r".
                    Assert.Equal(link, tag.TrimEnd('\r'));
                    Assert.Equal(new[] { "First note", "Second note" }, notes.Select(n => n.TrimEnd('\r')).Where(n => n != "").ToArray());
                }
            }
            finally
            {
                // The listener is stopped here, which ends the serving thread. Settings are reset
                // again so the local server address does not leak into other tests.
                timer.Dispose();
                form1.Close();
                form1.Dispose();
                listener.Stop();
                listener.Close();
                Settings.Default.Reset();
            }
        }
    }
}
