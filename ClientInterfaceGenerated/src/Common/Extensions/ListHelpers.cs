/*
 * Picks an index with a chance in proportion to each item's int weight. It draws a number below
 * the summed weight and walks the running totals; GetWeightedRandom returns the item at that
 * index.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace Common.Extensions
{
    public static class ListHelpers
    {
        public static int GetWeightedRandomIndex<T>(IList<T> list, Random random, Func<T, int> weightFunc)
        {
            var total = list.Sum(s => weightFunc(s));
            // Next(total) gives 0 to total-1. With weights 2,0,3 the total is 5: targets 0-1 pick
            // index 0 and targets 2-4 pick index 2, so a zero-weight item is never picked.
            int target = random.Next(total);

            int cumulative = 0;
            for (int i=0; i < list.Count; ++i) {
                cumulative += weightFunc(list[i]);
                if(target < cumulative)
                {
                    return i;
                }
            }

            // Reached when the total is 0, including an empty list, because Next(0) returns 0 and
            // 0 < 0 never holds.
            string errorString = "GetWeightedRandomIndex - Shouldn't happen: " + string.Join(", ", list.Select(s => s.ToString()));
            errorString += "\n" + string.Join(", ", list.Select(s => weightFunc(s).ToString()));
            errorString += "\ntotal:" + total;
            errorString += "\ntarget:" + target;
            throw new Exception(errorString); // Shouldn't happen.
        }
        
        public static T GetWeightedRandom<T>(IList<T> list, Random random, Func<T, int> weightFunc)
        {
            return list[GetWeightedRandomIndex(list, random, weightFunc)];
        }
    }
}
