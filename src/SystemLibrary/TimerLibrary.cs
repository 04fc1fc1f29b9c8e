using System;
using System.Diagnostics;

namespace TaltaLix.SystemLibrary
{
    public static class TimerLibrary
    {
        /// <summary>
        /// Kiểm tra thời gian chạy của hàm.
        /// </summary>
        public static double ExecuteTime(Action action)
        {
            // Measures wall-clock time in milliseconds, with fractions. If action throws, the
            // exception propagates and no time is returned.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            action();
            stopWatch.Stop();
            return stopWatch.Elapsed.TotalMilliseconds;
        }

    }
}
