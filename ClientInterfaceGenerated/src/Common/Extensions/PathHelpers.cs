/*
 * Samples a timed path, which is a list of PathPartDto legs, each with start and end times and
 * positions. GetPart finds the leg for a given time and interpolates between that leg's two
 * positions. GetPartWithSampler first remaps the time by clamping, ping-ponging or looping over
 * the whole span, then calls GetPart. GetProgress uses the same leg lookup but returns the leg's
 * index plus the fraction of the way through it. The span runs from the first leg's start to the
 * last leg's end, so the list is expected in time order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterface.Generated;

namespace Common.Extensions
{
    public static class PathHelpers
    {
        /// <summary>
        /// Both time bounds are inclusive, so at a shared boundary the leg earlier in the list
        /// wins. Returns false with a zero position when no leg starts at or before the time.
        /// </summary>
        public static bool GetPart(List<PathPartDto> pathParts, DateTime time, out PathPartDto pathPart, out Vec2Dto position)
        {
            pathPart = pathParts.FirstOrDefault(p => time >= p.StartTime && time <= p.EndTime);

            // If we don't have a part at the exact time, find the part at the most recent timestamp
            if (pathPart == null)
            {
                // If every leg starts later than the time, MinValue is used, which normally
                // matches no leg, so pathPart stays null.
                DateTime maxStart = pathParts
                    .Select(p => p.StartTime)
                    .Where(t => time >= t)
                    .DefaultIfEmpty(DateTime.MinValue)
                    .Max();

                pathPart = pathParts.FirstOrDefault(p => p.StartTime == maxStart);
            }

            if (pathPart != null)
            {
                Vec2Dto a = new Vec2Dto(pathPart.StartPosition.X, pathPart.StartPosition.Y);
                Vec2Dto b = new Vec2Dto(pathPart.EndPosition.X, pathPart.EndPosition.Y);

                // A leg of a microsecond or less is treated as one second long, so the division
                // below never divides by zero.
                double legSeconds = (pathPart.EndTime - pathPart.StartTime).TotalSeconds;
                if (legSeconds <= 1e-6) legSeconds = 1.0;

                double elapsedSeconds = (time - pathPart.StartTime).TotalSeconds;
                // Example: a leg from (0,0) at start+0s to (10,0) at start+10s, sampled at
                // start+4s, gives t of 0.4 and position (4,0). In a gap after a leg, t passes 1
                // and Lerp clamps to the leg's end.
                float t = (float)(elapsedSeconds / legSeconds);

                position = Vec2Dto.Lerp(a, b, t);

                return true;
            }
            else
            {
                position = Vec2Dto.Zero;
                return false;
            }
        }
        
        public static void GetPartWithSampler(List<PathPartDto> pathParts, PathSampler sampler, DateTime time, out PathPartDto pathPart, out Vec2Dto position)
        {
            pathPart = null;
            position = null;

            // First and Last throw InvalidOperationException on an empty list.
            DateTime minTime = pathParts.First().StartTime;
            DateTime maxTime = pathParts.Last().EndTime;

            switch(sampler)
            {
                case PathSampler.Clamp:
                {
                    time = ClampTime(time, minTime, maxTime);
                    GetPart(pathParts, time, out pathPart, out position);
                }
                break;
                    
                case PathSampler.PingPong:
                {
                    TimeSpan totalTime = maxTime - minTime;
                    TimeSpan elapsedTime = time - minTime;

                    // Example: a 10 s span at 13 s elapsed gives 1.3, PingPong turns that into
                    // 0.7, and the path is sampled 7 s after its start, on the way back. A zero
                    // span samples the start. Times before the start can map outside the span, and
                    // the Clamp pass below pulls them back to an end.
                    DateTime pingpongTime = minTime.AddSeconds(totalTime.TotalSeconds != 0 ? totalTime.TotalSeconds * PingPong(elapsedTime.TotalSeconds / totalTime.TotalSeconds) : 0.0);
                    GetPartWithSampler(
                        pathParts, 
                        PathSampler.Clamp, 
                        pingpongTime,
                        out pathPart, 
                        out position);
                }
                break;
                    
                case PathSampler.Loop:
                {
                    TimeSpan totalTime = maxTime - minTime;
                    TimeSpan elapsedTime = time - minTime;
                    // Example: a 10 s span at 23 s elapsed samples 3 s in. A time before the start
                    // gives a negative remainder, which MaxTime below raises to the start.
                    double secondsRemainder = totalTime.TotalSeconds != 0 ? elapsedTime.TotalSeconds % totalTime.TotalSeconds : 0.0;
                    DateTime looptime = minTime.AddSeconds(secondsRemainder);
                    GetPart(pathParts, MaxTime(looptime, minTime), out pathPart, out position);
                }
                break;
                    
                default:
                {
                    // Any other sampler value samples the raw time with no remapping.
                    GetPart(pathParts, time, out pathPart, out position);
                }
                break;
            }
        }
        
        private static System.DateTime ClampTime(System.DateTime time, System.DateTime minTime, System.DateTime maxTime)
        {
            if(time < minTime) 
            {
                time = minTime;
            }
            else if(time > maxTime) 
            {
                time = maxTime;
            }
            return time;
        }
        
        private static System.DateTime MinTime(System.DateTime time1, System.DateTime time2)
        {
            return time1.Ticks < time2.Ticks ? time1 : time2;
        }
        
        private static System.DateTime MaxTime(System.DateTime time1, System.DateTime time2)
        {
            return time1.Ticks > time2.Ticks ? time1 : time2;
        }

        /// <summary>
        /// For non-negative input this gives a triangle wave in [0,1]: 0.25 gives 0.25, 1.25 gives
        /// 0.75 and 2.25 gives 0.25. A negative input whose truncated part is odd, such as -1.3,
        /// gives a value above 1.
        /// </summary>
        public static double PingPong(double value)
        {
            int cycle = (int)Math.Truncate(value);
            double fraction = value - cycle;
            return (cycle % 2 == 0) ? fraction : 1 - fraction;
        }

        /// <summary>
        /// Returns false with 1.0 when the list is empty or no leg starts at or before the time.
        /// </summary>
        public static bool GetProgress(List<PathPartDto> pathParts, DateTime time, out float outT)
        {
            if (pathParts.Count == 0)
            {
                outT = 1.0f;
                return false;
            }

            PathPartDto pathPart = pathParts.FirstOrDefault(p => time >= p.StartTime && time <= p.EndTime);

            // If we don't have a part at the exact time, find the part at the most recent timestamp
            if (pathPart == null)
            {
                DateTime maxStart = pathParts
                    .Select(p => p.StartTime)
                    .Where(t => time >= t)
                    .DefaultIfEmpty(DateTime.MinValue)
                    .Max();

                pathPart = pathParts.FirstOrDefault(p => p.StartTime == maxStart);
            }

            if (pathPart != null)
            {
                Vec2Dto a = new Vec2Dto(pathPart.StartPosition.X, pathPart.StartPosition.Y);
                Vec2Dto b = new Vec2Dto(pathPart.EndPosition.X, pathPart.EndPosition.Y);

                double legSeconds = (pathPart.EndTime - pathPart.StartTime).TotalSeconds;
                if (legSeconds <= 1e-6) legSeconds = 1.0;

                double elapsedSeconds = (time - pathPart.StartTime).TotalSeconds;
                // Not clamped, so in a gap after a leg the value goes past 1. Example: 40% of the
                // way through the second of three legs gives outT of 1.4.
                float lerpValue = (float)(elapsedSeconds / legSeconds);

                outT = pathParts.IndexOf(pathPart) + lerpValue; // splits the lerp up per waypoint between 0 and pathParts.Count as floats
                return true;
            }
            else
            {
                outT = 1.0f;
                return false;
            }
        }
    }
}
