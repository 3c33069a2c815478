/*
 * A mutable 2D float vector with value equality and helpers for normalizing, interpolating,
 * direction and distance; PathHelpers uses Lerp to place a point along a path leg. Every helper
 * and named constant returns a new instance and leaves its inputs unchanged.
 */
using System;
using System.Linq;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class Vec2Dto
    {
        /// <summary>
        /// Example: (3,4) has magnitude 5 and gives (0.6,0.8). A zero vector returns Zero instead
        /// of dividing by 0.
        /// </summary>
        public Vec2Dto GetNormalized()
        {
            var magnitude = (float)System.Math.Sqrt(X * X + Y * Y);
            if (magnitude != 0)
            {
                return new Vec2Dto(
                    X / magnitude,
                    Y / magnitude);
            }

            return Zero;
        }

        /// <summary>
        /// Compares X and Y with exact float equality, so values that differ only by rounding are
        /// unequal. Null or a non-Vec2Dto gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Vec2Dto;

            if (other == null)
            {
                return false;
            }

            return X == other.X &&
                   Y == other.Y;
        }

        /// <summary>
        /// Each access builds a new instance, so changing one returned value never changes later
        /// ones.
        /// </summary>
        public static Vec2Dto Zero { get => new Vec2Dto(0.0f, 0.0f); }
        public static Vec2Dto Up { get => new Vec2Dto(0.0f, 1.0f); }
        public static Vec2Dto Down { get => new Vec2Dto(0.0f, -1.0f); }
        public static Vec2Dto Left { get => new Vec2Dto(-1.0f, 0.0f); }
        public static Vec2Dto Right { get => new Vec2Dto(1.0f, 0.0f); }

        public static Vec2Dto Lerp(Vec2Dto a, Vec2Dto b, float t)
        {
            // t is clamped to [0,1], so Lerp never extrapolates. From (0,0) to (10,0), t of 0.25
            // gives (2.5,0) and t of 1.5 gives (10,0).
            if (t < 0.0f)
            {
                t = 0.0f;
            }
            else if (t > 1.0f)
            {
                t = 1.0f;
            }

            return new Vec2Dto
            {
                X = a.X * (1.0f - t) + b.X * t,
                Y = a.Y * (1.0f - t) + b.Y * t
            };
        }

        /// <summary>
        /// Gives the unit vector pointing from one point to the other, or Zero when the two points
        /// are the same.
        /// </summary>
        public static Vec2Dto Direction(Vec2Dto from, Vec2Dto to)
        {
            var result = new Vec2Dto(
                to.X - from.X,
                to.Y - from.Y);

            return result.GetNormalized();
        }

        public static float Distance(Vec2Dto a, Vec2Dto b)
        {
            double dx = a.X - b.X;
            double dy = a.Y - b.Y;
            return (float)System.Math.Sqrt(dx * dx + dy * dy);
        }

        public float X { get; set; }
        public float Y { get; set; }

        public Vec2Dto(float x, float y)
        {
            X = x;
            Y = y;
        }

        public Vec2Dto()
        {
        }

        public Vec2Dto(Vec2Dto dto)
        {
            X = dto.X;
            Y = dto.Y;
        }

        public Vec2Dto Clone()
        {
            return new Vec2Dto(this);
        }
    }
}
