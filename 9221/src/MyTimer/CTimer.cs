namespace MyTimer
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Measures the time since the last StartTimer (or since it was created): serial timeouts,
    /// measurement cycles and trigger delays compare it in milliseconds.
    /// </summary>
    public class CTimer
    {
        private Stopwatch objWatch = Stopwatch.StartNew();

        public void StartTimer()
        {
            this.objWatch.Reset();
            this.objWatch.Start();
        }

        public long GetElapsedMilliseconds()
        {
            return this.objWatch.ElapsedMilliseconds;
        }

        public string GetElapsedTimestring()
        {
            return this.objWatch.Elapsed.ToString(@"hh\:mm\:ss\.fff");
        }
    }
}
