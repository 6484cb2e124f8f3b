using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FLAT;
using FLAT.Properties;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

// Form1, its charts and Settings.Default are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FLAT.Tests
{
    /// <summary>
    /// A shown Form1 for one test, with the settings back at their defaults and the update check
    /// pointed at a closed local port. Dispose closes every window the test opened.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        public readonly Form1 Form1;
        private readonly List<string> files = new List<string>();

        public TestApp()
        {
            Settings.Default.Reset();
            Settings.Default.UpdateServer = "http://127.0.0.1:9/";
            Form1 = new Form1();
            Form1.Show();
            Application.DoEvents();
        }

        public DockPanel DockPanel => Field<DockPanel>(Form1, "dockPanelMain");

        /// <summary>Writes a FRAPS frametimes log with the given frame times (ms).</summary>
        public string FrapsLog(params double[] frameTimes)
        {
            var lines = new List<string> { "Frame, Time (ms)" };
            double t = 0;
            lines.Add("1, " + t.ToString("0.000", CultureInfo.InvariantCulture));
            for (int i = 0; i < frameTimes.Length; i++)
            {
                t += frameTimes[i];
                lines.Add((i + 2) + ", " + t.ToString("0.000", CultureInfo.InvariantCulture));
            }
            return Write(lines);
        }

        public string Write(IEnumerable<string> lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "flat-test-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(path, lines);
            files.Add(path);
            return path;
        }

        /// <summary>Docks a log window in Form1 as its New log handler does, from a loaded log.</summary>
        public frmTest AddLog(string name, int idTest, string path, bool visible = true)
        {
            var calculations = new FLACalculations();
            calculations.Load(path, false);
            var form = new frmTest(name) { flaCalculations = calculations, IdTest = idTest, GpuColor = System.Drawing.Color.Red, TestVisible = visible };
            form.Show(DockPanel);
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
            Settings.Default.Reset();
            foreach (string path in files)
            {
                File.Delete(path);
            }
        }
    }
}
