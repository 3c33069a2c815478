/*
 * Declares a clock that reports the current UTC time and accepts a time offset.
 */
namespace Common.Services {
    using System;

    public interface ITimeService {
        public DateTime UtcNow { get; }

        public void SetOffset(TimeSpan offset);
    }
}
