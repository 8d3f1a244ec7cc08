/*
 * Counts down a time limit, 300 seconds by default, from the moment of construction, using local
 * DateTime.Now.
 */
namespace InternetTicketing.Domain
{
    using System;

    public class OrderTimeTracker
    {
        /// <summary>
        /// Minimum time remaining to continue
        /// </summary>
        private const int MinimumRemaining = 5; // Seconds

        public OrderTimeTracker()
        {
            TimeLimit = 300;
            this.StartTime = DateTime.Now;
        }

        public int TimeLimit { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// Needs at least 6 whole seconds left. Example: start 10:00:00, limit 300, now 10:04:56
        /// gives 4, and 4 - 5 is not above 0, so false.
        /// </summary>
        public bool HasTimeLeft
        {
            get
            {
                return (this.GetRemainingTime() - MinimumRemaining) > 0;
            }
        }

        public int GetRemainingTime()
        {
            DateTime endTime = this.StartTime + TimeSpan.FromSeconds(this.TimeLimit);

            var timeTilEnd = endTime - DateTime.Now;

            // The cast truncates toward zero, so 5.9 s becomes 5. After expiry the result is
            // negative.
            return (int)timeTilEnd.TotalSeconds;
        }
    }
}
