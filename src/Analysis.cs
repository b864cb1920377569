// Analysis helpers (hundred rounding, series statistics), statPacket and StringSplitter.
using System;
using DevExpress.XtraCharts;

namespace PyroConnect
{
    /// <summary>
    /// Statistics of a range of chart points.
    /// </summary>
    public struct statPacket
    {
        public double average;
        public double min;
        public double max;
        /// <summary>
        /// Change per sample from the first to the last point.
        /// </summary>
        public double rate;
        /// <summary>
        /// (max - min) / average.
        /// </summary>
        public double peakPeak;
        /// <summary>
        /// Sample standard deviation.
        /// </summary>
        public double stdDev;
    }

    public class Analysis
    {
        /// <summary>
        /// Rounds to a multiple of 100: up when roundUp, otherwise down (1234 gives 1300 / 1200).
        /// </summary>
        public static int roundTo100(int value, bool roundUp)
        {
            double hundreds = value / 100.0;
            return (int)(roundUp ? Math.Ceiling(hundreds) : Math.Floor(hundreds)) * 100;
        }

        /// <summary>
        /// Statistics of Values[0] over points[first..last]; both ends are clamped to the array.
        /// </summary>
        public statPacket AnalyzeSeries(SeriesPoint[] points, int first, int last)
        {
            statPacket stats = new statPacket();
            if (points == null || points.Length == 0)
            {
                return stats;
            }
            if (first < 0)
            {
                first = 0;
            }
            if (last > points.Length - 1)
            {
                last = points.Length - 1;
            }
            if (last < first)
            {
                return stats;
            }

            int count = last - first + 1;
            double total = 0;
            stats.min = double.MaxValue;
            stats.max = double.MinValue;
            for (int i = first; i <= last; i++)
            {
                double v = points[i].Values[0];
                total += v;
                if (v < stats.min)
                {
                    stats.min = v;
                }
                if (v > stats.max)
                {
                    stats.max = v;
                }
            }
            stats.average = total / count;

            if (count > 1)
            {
                double squares = 0;
                for (int i = first; i <= last; i++)
                {
                    double dev = points[i].Values[0] - stats.average;
                    squares += dev * dev;
                }
                stats.stdDev = Math.Sqrt(squares / (count - 1));
                stats.rate = (points[last].Values[0] - points[first].Values[0]) / (count - 1);
            }
            if (stats.average != 0)
            {
                stats.peakPeak = (stats.max - stats.min) / stats.average;
            }
            return stats;
        }
    }

    /// <summary>
    /// Splits lines into at most maxFields fields.
    /// </summary>
    public class StringSplitter
    {
        private readonly int maxFields;

        public StringSplitter(int maxFields)
        {
            this.maxFields = maxFields;
        }
    }
}
