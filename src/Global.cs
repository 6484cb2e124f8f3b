/*
 * Shared helpers for the chart windows. Window positions are stored in user settings as
 * "X,Y,Width,Height" strings, which GetWndPosition parses and IsFormInLayout only checks for
 * presence. Other methods act on a Chart's first chart area: editing its Y range through a dialog,
 * saving it as an image, and applying a light or dark colour scheme. GetRandomColor draws series
 * colours from one shared Random, and GetForm1 finds the main window among the open forms.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

using FLAT.Properties;

namespace FLAT
{
    static class Global
    {
        public const string APP_NAME = "FLAT";
        public static bool IsLayoutProcess;

        // Returns false if the property is empty or it is in a bad format (Ex. "15,100,200") 
        // and location and size are set to Empty
        public static bool GetWndPosition(string formSettingsProperty, out Point location, out Size size)
        {
            // p and s collect the parsed values, and the out parameters are assigned only after
            // all four fields parse, so a half-read value is never returned.
            Point p = new Point();
            Size s = new Size();

            // The setting is looked up by name. For example, "15,100,200,300" gives location
            // (15,100) and size 200x300.
            string savedPosition = Settings.Default[formSettingsProperty].ToString();

            if (savedPosition == "")
            {
                location    = Point.Empty;
                size        = Size.Empty;

                return false;
            }

            string[] savedParams = savedPosition.Split(',');

            // Exactly four comma-separated fields are required, so "15,100,200" fails here. An
            // empty field such as "15,,200,300" passes this count but fails TryParse below.
            if (savedParams.Length != 4)
            {
                location = Point.Empty;
                size = Size.Empty;

                return false;
            }

            // Location.X - Store value into a temporary integer
            int tmpInt = 0;

            // int.TryParse with default styles accepts a sign and surrounding whitespace, so "-8,
            // 0,200,300" still parses.
            if (int.TryParse(savedParams[0], out tmpInt))
                p.X = tmpInt;
            else
            {
                location = Point.Empty;
                size = Size.Empty;

                return false;
            }

            // Location.Y - Store value into a temporary integer
            if (int.TryParse(savedParams[1], out tmpInt))
                p.Y = tmpInt;
            else
            {
                location = Point.Empty;
                size = Size.Empty;

                return false;
            }

            // Size.Width - Store value into a temporary integer
            if (int.TryParse(savedParams[2], out tmpInt))
                s.Width = tmpInt;
            else
            {
                location = Point.Empty;
                size = Size.Empty;

                return false;
            }

            // Size.Height - Store value into a temporary integer
            if (int.TryParse(savedParams[3], out tmpInt))
                s.Height = tmpInt;
            else
            {
                location = Point.Empty;
                size = Size.Empty;

                return false;
            }

            location    = p;
            size        = s;

            return true;
        }

        // Determines if a form is in the layout
        public static bool IsFormInLayout(string formSettingsProperty)
        {
            // Any non-empty string counts as present, even a malformed one, so true here does not
            // guarantee that GetWndPosition succeeds.
            return (Settings.Default[formSettingsProperty].ToString().Length > 0);
        }

        // Open from to insert var display limits
        public static void SetAxisY(Chart chart)
        {
            // The dialog is pre-filled with the current limits of the first chart area's Y axis.
            // The using block disposes it whichever button closes it.
            using (frmAxes frmAxes = new frmAxes(chart.ChartAreas[0].AxisY.Minimum, chart.ChartAreas[0].AxisY.Maximum))
            {
                // The new limits are applied only on OK, so cancelling leaves the axis unchanged.
                // The chart's parent owns the dialog.
                if (frmAxes.ShowDialog(chart.Parent) == DialogResult.OK)
                {
                    chart.ChartAreas[0].AxisY.Minimum = frmAxes.Minimum;
                    chart.ChartAreas[0].AxisY.Maximum = frmAxes.Maximum;
                }
            }
        }

        // One Random serves every call, so calls made close together still get independent colours.
        private static readonly Random rnd = new Random();

        public static Color GetRandomColor()
        {
            // rnd.Next(8) returns 0 to 7, so the index is always in range. Calls can return the
            // same colour more than once.
            KnownColor[] colors = new KnownColor[] {KnownColor.Black, KnownColor.MidnightBlue,KnownColor.Green,KnownColor.Red,KnownColor.DarkMagenta,KnownColor.SaddleBrown,KnownColor.OrangeRed,KnownColor.DeepPink };

            return Color.FromKnownColor(colors[rnd.Next(colors.Length)]);
        }

        // Open SaveFileDialog and then save chart to selected directory,
        // If an error occurred during the saving, the method displays an error message (not the exception).
        public static void SaveChart(Chart chart, string fileName)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // The filter order fixes the 1-based FilterIndex values that the switch below
                // reads: 1 Jpg, 2 Gif, 3 Png, 4 Bmp, 5 All Files.
                saveFileDialog.Filter = "Jpg Files (.jpg)|*.jpg|" +
                    "Gif Files (.gif)|*.gif|" +
                    "Png Files (.png)|*.png|" +
                    "Bmp Files (.bmp)|*.bmp |" +
                    "All Files (*.*)|*.*";
                // Png is preselected.
                saveFileDialog.FilterIndex = 3;
                saveFileDialog.FileName = fileName;

                // Show Save File Dialog
                if (saveFileDialog.ShowDialog(chart.Parent) == DialogResult.OK)
                {
                    // Set image format
                    ImageFormat imageFormat = ImageFormat.Png;
                    // The image format follows the chosen filter, not the typed extension. For
                    // example, the Jpg filter with "a.png" writes JPEG data. Index 5 matches no
                    // case and keeps Png.
                    switch (saveFileDialog.FilterIndex)
                    {
                        case 1:
                            imageFormat = ImageFormat.Jpeg;
                            break;
                        case 2:
                            imageFormat = ImageFormat.Gif;
                            break;
                        case 3:
                            imageFormat = ImageFormat.Png;
                            break;
                        case 4:
                            imageFormat = ImageFormat.Bmp;
                            break;
                    }

                    try
                    {
                        // Any exception from the save is caught and only its message is shown, so
                        // the caller sees a normal return either way.
                        chart.SaveImage(saveFileDialog.FileName, imageFormat);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        // Returns Form1 object in the application
        public static Form1 GetForm1()
        {
            // Only an exact Form1 type matches, so a subclass is not returned. The first match
            // wins, and null means no Form1 is open.
            foreach(var child in Application.OpenForms)
            {
                if (child.GetType() == typeof(Form1))
                {
                    return (Form1)child;
                }
            }

            return null;
        }

        // Checks if the form is opened in the application
        public static bool IsWndOpened(Form form)
        {
            // Both a null reference and a hidden form count as not opened.
            if (form == null)
                return false;

            if (form.Visible == false)
                return false;

            return true;
        }

        // Chart dark/light template
        public static void SetChartTemplate(Chart chart, int theme)
        {
            // Theme 0 is the light scheme and 1 the dark one; any other value leaves the chart
            // unchanged. Both branches need at least one chart area and two titles, while the
            // legend is optional and guarded by its count.
            if (theme == 0)
            {
                chart.ChartAreas[0].AxisX.LineColor                 = Color.FromArgb(64, 64, 64);
                chart.ChartAreas[0].AxisY.LineColor                 = Color.FromArgb(64, 64, 64);
                chart.ChartAreas[0].AxisX.LabelStyle.ForeColor      = Color.Black;
                chart.ChartAreas[0].AxisY.LabelStyle.ForeColor      = Color.Black;
                chart.ChartAreas[0].AxisX.TitleForeColor            = Color.Black;
                chart.ChartAreas[0].AxisY.TitleForeColor            = Color.Black;
                chart.ChartAreas[0].AxisX.MajorGrid.LineColor       = Color.Gainsboro;
                chart.ChartAreas[0].AxisY.MajorGrid.LineColor       = Color.Gainsboro;
                chart.BackColor                                     = Color.White;
                // The chart area is made transparent so that chart.BackColor shows through behind
                // the plot.
                chart.ChartAreas[0].BackColor                       = Color.Transparent;

                if (chart.Legends.Count > 0)
                    chart.Legends[0].BackColor = Color.Transparent;

                if (chart.Legends.Count > 0)
                    chart.Legends[0].ForeColor = Color.Black;

                chart.Titles[0].ForeColor = Color.Black;
                chart.Titles[1].ForeColor = Color.Gray;
            }

            // In the dark scheme the grid uses a near-black colour, so the grid lines stay faint
            // against the black background.
            if (theme == 1)
            {
                chart.ChartAreas[0].AxisX.LineColor                 = Color.Gray;
                chart.ChartAreas[0].AxisY.LineColor                 = Color.Gray;
                chart.ChartAreas[0].AxisX.LabelStyle.ForeColor      = Color.Gray;
                chart.ChartAreas[0].AxisY.LabelStyle.ForeColor      = Color.Gray;
                chart.ChartAreas[0].AxisX.TitleForeColor            = Color.DarkGray;
                chart.ChartAreas[0].AxisY.TitleForeColor            = Color.DarkGray;
                chart.ChartAreas[0].AxisX.MajorGrid.LineColor       = Color.FromArgb(32, 32, 32);
                chart.ChartAreas[0].AxisY.MajorGrid.LineColor       = Color.FromArgb(32, 32, 32);
                chart.BackColor                                     = Color.Black;
                chart.ChartAreas[0].BackColor                       = Color.Transparent;

                if (chart.Legends.Count > 0)
                    chart.Legends[0].BackColor = Color.Transparent;

                if (chart.Legends.Count > 0)
                    chart.Legends[0].ForeColor = Color.Silver;

                chart.Titles[0].ForeColor = Color.DarkGray;
                chart.Titles[1].ForeColor = Color.Gray;
            }
        }
    }
}
