/*
 * Serializes a list as a 16-bit count followed by each element, using one callback for both
 * directions. When writing, the callback's return value is ignored. When reading, the list is
 * first trimmed or padded with defaults to the count, then each slot is replaced by what the
 * callback returns.
 */
using System;
using System.Collections.Generic;
using ClientInterface.Generated;

namespace ClientInterface
{
    static class RepeatedHelper
    {
        public static void SerializeRepeated<T>(ISerializer serializer, ref List<T> internalValue, Func<T, T> serializeValue)
        {
            // The count is carried as a short, so it holds at most 32767 elements. The list must
            // not be null, because its Count is read before either direction.
            short numValues = (short)internalValue.Count;
            serializer.Serialize(ref numValues);

            // Inside of this serialization function, we can't resize
            // Interfaces arrays until internalValue is actually written
            // to.
            if (serializer.IsWriting)
            {
                for (int i = 0; i < numValues; i++)
                {
                    serializeValue(internalValue[i]);
                }
            }
            else
            {
                // Reading a count of 3 into a list of 5 removes the last 2 items. Reading a count
                // of 7 appends 2 default items, which the loop below then overwrites.
                if (internalValue.Count > numValues)
                {
                    internalValue.RemoveRange(numValues, internalValue.Count - numValues);
                }
                else if (internalValue.Count < numValues)
                {
                    var numToAdd = numValues - internalValue.Count;
                    for (int i = 0; i < numToAdd; i++)
                    {
                        internalValue.Add(default);
                    }
                }
                for (int i = 0; i < numValues; i++)
                {
                    internalValue[i] = serializeValue(internalValue[i]);
                }
            }
        }
    }
}
