using System;

namespace ClientInterface
{

    /* Serializer interface. */
    public interface ISerializer
    {
        /* Is this serializer serializing TO a stream (true)
         * or FROM a stream (false)? */
        bool IsWriting { get; }

        /// <summary>
        /// Readers and writers must agree on this flag; the DTO helpers always turn it off.
        /// </summary>
        bool UsingDeltaCompression { get; }

        /* Serialize items */
        void Serialize(ref UInt16 value);
        /// <summary>
        /// Each overload reads into or writes from the referenced value, depending on IsWriting.
        /// </summary>
        void Serialize(ref UInt32 value);
        void Serialize(ref UInt64 value);
        void Serialize(ref Int64 value);
        void Serialize(ref Int32 value);
        void Serialize(ref float value);
        void Serialize(ref Int16 value);
        void Serialize(ref byte value);
        void Serialize(ref String value);
        void Serialize(ref Guid value);
        void Serialize(ref Byte[] value);
        void Serialize(ref Boolean value);
        /// <summary>
        /// The factory creates the message instance that is filled when reading.
        /// </summary>
        void Serialize(ref IMessage value, Func<IMessage> factory);
    }
}
