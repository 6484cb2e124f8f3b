using System;
using System.Collections.Generic;

namespace FLAT
{
    // SKELETON: the logs helper replaces this file.
    public class FLACalculations
    {
        public class LatencyRecord
        {
            public double FrameTime { get; set; }
            public double RenderLatency { get; set; }
        }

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

        public void Load(string fileName, bool useMA3F) { throw new NotImplementedException(); }
        public double FrameTimeAtPercentile(double percentile) { throw new NotImplementedException(); }
        public double TimeSpentBeyond(double frameTimeMs) { throw new NotImplementedException(); }
        public FLACalculations Copy() { throw new NotImplementedException(); }
    }
}
