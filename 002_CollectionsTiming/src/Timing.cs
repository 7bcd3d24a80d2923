/*
 * Wraps one Stopwatch so callers can time a span of work: StartTime begins or resumes timing,
 * StopTime pauses it, Elapsed reads the running total and Reset sets it back to zero.
 */
namespace 第一章_Collections_类_泛型类和Timing类概述_练习三
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Times the code run between StartTime and StopTime.
    /// </summary>
    public class Timing
    {
        private Stopwatch watch = new Stopwatch();

        public TimeSpan Elapsed { get { return watch.Elapsed; } }

        public void StartTime()
        {
            watch.Start();
        }

        public void StopTime()
        {
            watch.Stop();
        }

        public void Reset()
        {
            watch.Reset();
        }
    }
}
