/*
 * Feeds fixed inputs to the Common helpers and checks their outputs. It covers the version rule,
 * level-based attribute balancing, path sampling by time, Vec2Dto maths, weight-based random picks
 * and the offset clock. Inputs are chosen so the results can be checked by hand: path parts of ten
 * seconds each, weights of 1, 0 and 3, and a fixed Random seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterface.Generated;
using Common.Extensions;
using Common.Services;
using Utils;
using Xunit;

namespace ClientInterface.Tests
{
    // The shared rules of 002: version, attribute balancing, paths, weighted random and clock.
    public class CommonTests
    {
        [Fact]
        public void VersionRuleComparesMajorAndMinor()
        {
            var current = Common.Version.Current;
            // The revision is ignored, so revision + 3 is still Supported. A lower minor is too
            // old, and a higher major is too new.
            Assert.Equal(Common.Version.Status.Supported, Common.Version.ClientVersionSupported(new AppVersionDto(current.Major, current.Minor, current.Revision + 3)));
            Assert.Equal(Common.Version.Status.ClientTooOld, Common.Version.ClientVersionSupported(new AppVersionDto(current.Major, current.Minor - 1, 50)));
            Assert.Equal(Common.Version.Status.ClientTooNew, Common.Version.ClientVersionSupported(new AppVersionDto(current.Major + 1, 0, 0)));
        }

        [Fact]
        public void AttributesBalanceByLevel()
        {
            var weapon = new WeaponStatsDto();
            // Health, attack and movement speed keep 100, 50 and 7, and the weapon passes through
            // as the same instance. At level 2 the percentages and the fire resistance come out at
            // 10, and armor at 20. At level 1, attack speed, critical chance and armor keep 11, 11
            // and 22.
            var stats = new AttributesDto(100, 50, 11, 22, 22, 11, 22, 22, 7, weapon, new List<ResistanceDto> { new ResistanceDto(ElementType.Fire, 22) });

            var level2 = AttributeBalancer.AttributeConverter(stats, 2);
            Assert.Equal((100, 50, 7), (level2.Health, level2.Attack, level2.MovementSpeedPercentage));
            Assert.Same(weapon, level2.Weapon);
            Assert.Equal(10f, level2.AttackSpeedPercentage, 3);
            Assert.Equal(10f, level2.CriticalChancePercentage, 3);
            Assert.Equal(20f, level2.ArmorPercentage, 3);
            Assert.Equal(10f, level2.DodgePercentage, 3);
            Assert.Equal(10f, level2.PiercingPercentage, 3);
            Assert.Equal(10f, level2.RegenerationPercentage, 3);
            Assert.Equal(ElementType.Fire, level2.Resistances.Single().Type);
            Assert.Equal(10f, level2.Resistances.Single().Amount, 3);

            var level1 = AttributeBalancer.AttributeConverter(stats, 1);
            Assert.Equal((11f, 11f, 22f), (level1.AttackSpeedPercentage, level1.CriticalChancePercentage, level1.ArmorPercentage));
        }

        [Fact]
        public void PathPartsAreSampledByTime()
        {
            var start = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Two ten-second parts: (0,0) to (10,0) over 0 to 10 s, then (10,0) to (10,10) over 10
            // to 20 s.
            var parts = new List<PathPartDto>
            {
                new PathPartDto(new Vec2Dto(0, 0), new Vec2Dto(10, 0), start, start.AddSeconds(10), default),
                new PathPartDto(new Vec2Dto(10, 0), new Vec2Dto(10, 10), start.AddSeconds(10), start.AddSeconds(20), default),
            };

            // At 5 s the point is halfway along the first part, (5,0). At 25 s, past the end,
            // GetPart still returns true with the last point, (10,10). At -1 s it returns false
            // with Zero.
            Assert.True(PathHelpers.GetPart(parts, start.AddSeconds(5), out var part, out var position));
            Assert.Same(parts[0], part);
            Assert.Equal(new Vec2Dto(5, 0), position);
            Assert.True(PathHelpers.GetPart(parts, start.AddSeconds(25), out part, out position));
            Assert.Equal((parts[1], new Vec2Dto(10, 10)), (part, position));
            Assert.False(PathHelpers.GetPart(parts, start.AddSeconds(-1), out part, out position));
            Assert.Equal(Vec2Dto.Zero, position);

            // Clamp before the start gives the first point. At 25 s on the 20-second path,
            // PingPong comes back to (10,5) on the second part, and Loop wraps to 5 s, giving
            // (5,0) on the first part.
            PathHelpers.GetPartWithSampler(parts, PathSampler.Clamp, start.AddSeconds(-5), out part, out position);
            Assert.Equal(new Vec2Dto(0, 0), position);
            PathHelpers.GetPartWithSampler(parts, PathSampler.PingPong, start.AddSeconds(25), out part, out position);
            Assert.Equal((parts[1], new Vec2Dto(10, 5)), (part, position));
            PathHelpers.GetPartWithSampler(parts, PathSampler.Loop, start.AddSeconds(25), out part, out position);
            Assert.Equal((parts[0], new Vec2Dto(5, 0)), (part, position));

            // At 15 s the progress is one whole part plus half of the next, 1.5. An empty list
            // gives false.
            Assert.True(PathHelpers.GetProgress(parts, start.AddSeconds(15), out var progress));
            Assert.Equal(1.5f, progress);
            Assert.False(PathHelpers.GetProgress(new List<PathPartDto>(), start, out progress));
            // 2.25 leaves 0.25 going forward, and 1.25 gives 0.75 going back.
            Assert.Equal((0.25, 0.75), (PathHelpers.PingPong(2.25), PathHelpers.PingPong(1.25)));
        }

        [Fact]
        public void Vec2MathsWork()
        {
            // A t of 3 gives the end point, (4,8), and 0.25 gives (1,2). The distance from (1,1)
            // to (4,5) is 5, from legs of 3 and 4. Zero normalizes to Zero.
            Assert.Equal(new Vec2Dto(4, 8), Vec2Dto.Lerp(new Vec2Dto(0, 0), new Vec2Dto(4, 8), 3f));
            Assert.Equal(new Vec2Dto(1, 2), Vec2Dto.Lerp(new Vec2Dto(0, 0), new Vec2Dto(4, 8), 0.25f));
            Assert.Equal(5f, Vec2Dto.Distance(new Vec2Dto(1, 1), new Vec2Dto(4, 5)));
            Assert.Equal(Vec2Dto.Up, Vec2Dto.Direction(new Vec2Dto(1, 1), new Vec2Dto(1, 5)));
            Assert.Equal(Vec2Dto.Zero, Vec2Dto.Zero.GetNormalized());
        }

        [Fact]
        public void WeightedRandomPicksByWeight()
        {
            // Seed 7 fixes the sequence. Weight 0 is never picked, and weight 3 of 4 should take
            // about 3000 of the 4000 picks, so the range is 2800 to 3200. All-zero weights throw.
            var random = new Random(7);
            var weights = new List<int> { 1, 0, 3 };
            var picks = Enumerable.Range(0, 4000).Select(i => ListHelpers.GetWeightedRandomIndex(weights, random, w => w)).ToList();
            Assert.DoesNotContain(1, picks);
            Assert.InRange(picks.Count(i => i == 2), 2800, 3200);
            Assert.Equal("b", ListHelpers.GetWeightedRandom(new List<string> { "a", "b" }, random, s => s == "b" ? 1 : 0));
            Assert.Throws<Exception>(() => ListHelpers.GetWeightedRandomIndex(weights, random, w => 0));
        }

        [Fact]
        public void ClockMovesByTheOffset()
        {
            var clock = new TimeService();
            clock.SetOffset(TimeSpan.FromHours(2));
            // The two-hour offset is checked within a 5-second window on each side, to allow for
            // time passing between the calls.
            var expected = DateTime.UtcNow.AddHours(2);
            Assert.InRange(clock.UtcNow, expected.AddSeconds(-5), expected.AddSeconds(5));
        }
    }
}
