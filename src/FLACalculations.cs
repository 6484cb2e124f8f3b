using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using FLAT.Properties;

namespace FLAT
{
    /// <summary>
    /// One loaded log: its frames and the figures computed from them. Load fills everything at
    /// once; the figures follow the settings in force at that moment.
    /// </summary>
    public class FLACalculations
    {
        public class LatencyRecord
        {
            public double FrameTime { get; set; }
            public double RenderLatency { get; set; }
        }

        // A log is recognised by the start of its first line.
        private static readonly LogFileType[] knownLogFileTypes =
        {
            new LogFileType("Frame, Time (ms)", "FRAPS", "FRAPS frametimes", false),
            new LogFileType("Application,ProcessID", "PresentMon", "PresentMon", false),
        };

        public LogFileType LogFileType { get; private set; }
        public string FileName { get; private set; }
        public List<LatencyRecord> latencyRecords { get; private set; } = new List<LatencyRecord>();
        public double Average { get; private set; }
        public double AvgFps { get; private set; }
        public double Variability { get; private set; }
        public double Stuttering { get; private set; }
        public double ComparableFps { get; private set; }
        public double MinFps { get; private set; }
        public double MaxFps { get; private set; }
        public double Low1Fps { get; private set; }
        public double Low01Fps { get; private set; }
        public double AvgRenderLatency { get; private set; }

        // Frame times in ascending order, for the percentiles.
        private double[] sortedFrameTimes = new double[0];

        /// <summary>
        /// Reads a FRAPS frametimes or PresentMon log. Throws InvalidDataException, with a message
        /// meant for the user, when the file cannot be read, its tool is unknown, a value is not a
        /// number or it holds fewer than two frames. Nothing changes when it throws.
        /// </summary>
        public void Load(string fileName, bool useMA3F)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception ex)
            {
                throw new InvalidDataException("Cannot read the log file " + fileName + ": " + ex.Message, ex);
            }

            string firstLine = lines.Length > 0 ? lines[0].Trim() : "";
            LogFileType logFileType = knownLogFileTypes.FirstOrDefault(t => firstLine.StartsWith(t.Header, StringComparison.Ordinal));
            if (logFileType == null)
            {
                throw new InvalidDataException("Unknown log format in " + fileName + ": the first line matches none of " +
                    string.Join(", ", knownLogFileTypes.Select(t => t.ToolFullName)) + ".");
            }

            List<double> frameTimes = new List<double>();
            List<double> renderLatencies = new List<double>();
            if (logFileType.ToolName == "FRAPS")
            {
                // Each row is "frame, time since the start"; a frame time is the gap to the row before.
                double? previous = null;
                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Trim() == "")
                        continue;
                    string[] fields = lines[i].Split(',');
                    double time = ParseNumber(fields.Length > 1 ? fields[1] : "", fileName, i);
                    if (previous.HasValue)
                    {
                        frameTimes.Add(time - previous.Value);
                        renderLatencies.Add(0);
                    }
                    previous = time;
                }
            }
            else
            {
                string[] header = lines[0].Split(',').Select(h => h.Trim()).ToArray();
                int frameTimeColumn = Array.IndexOf(header, "MsBetweenPresents");
                int latencyColumn = Array.IndexOf(header, "MsUntilRenderComplete");
                if (frameTimeColumn < 0)
                    throw new InvalidDataException("The log " + fileName + " has no MsBetweenPresents column.");

                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Trim() == "")
                        continue;
                    string[] fields = lines[i].Split(',');
                    frameTimes.Add(ParseNumber(frameTimeColumn < fields.Length ? fields[frameTimeColumn] : "", fileName, i));
                    renderLatencies.Add(latencyColumn < 0 ? 0 : ParseNumber(latencyColumn < fields.Length ? fields[latencyColumn] : "", fileName, i));
                }
            }

            if (frameTimes.Count < 2)
                throw new InvalidDataException("The log " + fileName + " holds fewer than two frames.");

            // 3-frame filter: each frame time becomes the mean of itself and the neighbours it has.
            if (useMA3F)
                frameTimes = FloatingAverage(frameTimes, 3);

            LogFileType = logFileType.Copy();
            LogFileType.UseMA3F = useMA3F;
            FileName = fileName;
            latencyRecords = new List<LatencyRecord>();
            for (int i = 0; i < frameTimes.Count; i++)
            {
                latencyRecords.Add(new LatencyRecord { FrameTime = frameTimes[i], RenderLatency = renderLatencies[i] });
            }
            sortedFrameTimes = frameTimes.OrderBy(t => t).ToArray();

            List<double> smoothed = frameTimes;
            for (int d = 0; d < Settings.Default.FloatingAverageDepth; d++)
            {
                smoothed = FloatingAverage(smoothed, Settings.Default.FloatingAverageWidth);
            }

            int n = frameTimes.Count;
            Average = frameTimes.Average();
            AvgFps = 1000 / Average;
            Stuttering = Enumerable.Range(0, n).Average(i => Math.Abs(frameTimes[i] - smoothed[i]));
            List<double> variabilityBase = Settings.Default.VariabilityBaseSmoot ? smoothed : frameTimes;
            Variability = variabilityBase.Average(x => Math.Abs(x - Average));
            ComparableFps = 1000 / (Average + Variability + Stuttering);
            MinFps = 1000 / sortedFrameTimes[n - 1];
            MaxFps = 1000 / sortedFrameTimes[0];
            Low1Fps = 1000 / FrameTimeAtPercentile(99);
            Low01Fps = 1000 / FrameTimeAtPercentile(99.9);
            AvgRenderLatency = renderLatencies.Average();
        }

        /// <summary>
        /// Nearest rank: the frame time at rank ceil(p / 100 * N) of the ascending frame times.
        /// </summary>
        public double FrameTimeAtPercentile(double percentile)
        {
            // Rounding first keeps 99 * 100 / 100 from landing a hair above 99 and taking the next rank.
            int rank = (int)Math.Ceiling(Math.Round(percentile / 100 * sortedFrameTimes.Length, 9));
            rank = Math.Max(1, Math.Min(sortedFrameTimes.Length, rank));
            return sortedFrameTimes[rank - 1];
        }

        /// <summary>
        /// The time spent beyond a frame time: the sum of what each longer frame exceeds it by.
        /// </summary>
        public double TimeSpentBeyond(double frameTimeMs)
        {
            return sortedFrameTimes.Where(t => t > frameTimeMs).Sum(t => t - frameTimeMs);
        }

        public FLACalculations Copy()
        {
            FLACalculations copy = (FLACalculations)MemberwiseClone();
            copy.LogFileType = LogFileType == null ? null : LogFileType.Copy();
            copy.latencyRecords = latencyRecords.Select(r => new LatencyRecord { FrameTime = r.FrameTime, RenderLatency = r.RenderLatency }).ToList();
            copy.sortedFrameTimes = (double[])sortedFrameTimes.Clone();
            return copy;
        }

        /// <summary>
        /// A centred floating average of width values: frames i - (width - 1) / 2 to i + width / 2,
        /// cut at the ends, so the first and last values average only the frames that exist.
        /// </summary>
        private static List<double> FloatingAverage(List<double> values, int width)
        {
            List<double> result = new List<double>(values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                int from = Math.Max(0, i - (width - 1) / 2);
                int to = Math.Min(values.Count - 1, i + width / 2);
                double sum = 0;
                for (int j = from; j <= to; j++)
                {
                    sum += values[j];
                }
                result.Add(sum / (to - from + 1));
            }
            return result;
        }

        private static double ParseNumber(string text, string fileName, int lineIndex)
        {
            double value;
            if (!double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new InvalidDataException("The log " + fileName + " has no valid number on line " + (lineIndex + 1) + ".");
            return value;
        }
    }
}
