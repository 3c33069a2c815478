/*
 * Writes or reads a field collection in one format: a 16-bit entry count, then for each entry the
 * field id, a has-value flag and, if the flag is set, the field's own data. With delta
 * compression, only dirty fields are written and their flags are then cleared, while reading marks
 * each field that received a value as dirty.
 */
using System.Linq;

namespace ClientInterface
{
    public static class FieldCollectionHelper
    {
        public static void SerializeFieldCollection(IFieldCollection collection, ISerializer serializer)
        {
            var fields = collection.GetFields();
            int fieldCount = fields.Count;
            // Example: three fields with one dirty give a count of 1 under delta compression and 3
            // without it. When reading, this computed value is overwritten by the count taken from
            // the stream.
            var numDirtyFields = (short)fields.Count(f => f.IsDirty || !serializer.UsingDeltaCompression);
            serializer.Serialize(ref numDirtyFields);
            if (serializer.IsWriting)
            {
                for (int i = 0; i < fieldCount; i++)
                {
                    var field = fields[i];
                    if (field.IsDirty || !serializer.UsingDeltaCompression)
                    {
                        var fieldId = field.FieldId;
                        serializer.Serialize(ref fieldId);
                        var hasValue = field.HasValue();
                        serializer.Serialize(ref hasValue);
                        if (hasValue)
                        {
                            field.Serialize(serializer);
                        }

                        if (serializer.UsingDeltaCompression)
                        {
                            field.IsDirty = false;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < numDirtyFields; i++)
                {
                    var fieldId = 0;
                    serializer.Serialize(ref fieldId);
                    // An id that the collection did not register throws from the dictionary
                    // lookup.
                    var field = collection.GetFieldById(fieldId);
                    var hasValue = false;
                    serializer.Serialize(ref hasValue);
                    if (hasValue)
                    {
                        field.Serialize(serializer);
                        if (serializer.UsingDeltaCompression)
                        {
                            field.IsDirty = true;
                        }
                    }
                    else
                    {
                        // A cleared field is not marked dirty, even under delta compression.
                        field.Clear();
                    }
                }
            }
        }
    }
}
