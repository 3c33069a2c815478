/*
 * Supplies the current UTC time shifted by an adjustable offset. A lock pairs reads with
 * SetOffset, which replaces the offset rather than adding to it.
 */
using System;

namespace Common.Services
{
    public class TimeService : ITimeService
    {
        public DateTime UtcNow {
            get
            {
                lock (lockObject)
                {
                    return DateTime.UtcNow + offset;
                }
            }
        }

        private object lockObject = new object();
        private TimeSpan offset = TimeSpan.Zero;

        public void SetOffset(TimeSpan offset)
        {
            lock (lockObject)
            {
                this.offset = offset;
            }
        }
    }
}
