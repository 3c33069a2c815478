using System.Collections.Generic;

namespace ClientInterface
{
    /// <summary>
    /// GetFieldById uses binary search, so fields must stay sorted by id.
    /// </summary>
    public interface IFieldCollection
    {
        /* Get the list of fields in a collection. This can be a BaseMessage
         * or a BaseView type. 
         * 
         * NOTE: This call does not do any heap allocations */
        IList<IField> GetFields();

        /* Get a field by name. This uses a hashtable on the inside so it will be
         * faster than searching through the list of fields in the collection. */
        IField GetFieldByName(string name);

        /* Get a field by id. This uses a sorted list (by id) and binary
         * search under the hood, so it will be faster than searching through the
         * entire list of IFields in the collection. */
        IField GetFieldById(int id);

        /* Marks all fields in the collection dirty. */
        void MarkAllFieldsDirty();
    }
}
