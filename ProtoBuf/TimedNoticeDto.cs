/*
 * Defines a timed notice for protobuf-net: an id, a text, start and end times as ints, and a space
 * value. All five are required, so every serialization writes all of them. The class holds the
 * values only and does not check that end_time comes after start_time.
 */
using System;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedNoticeDto")]
    public class TimedNoticeDto : global::ProtoBuf.IExtensible
    {

        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _text;
        /// <summary>
        /// There is no initializer, so text is null on a new instance and stays null when tag 2 is
        /// absent from the input.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        private int _start_time;
        /// <summary>
        /// The times are 32-bit ints sent as varints. A value of 0 is still written because the
        /// field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        private int _end_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }

        private int _space;
        /// <summary>
        /// space is a required int like the others, and 0 is written as 0x28 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"space", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int space
        {
            get { return _space; }
            set { _space = value; }
        }

        /// <summary>
        /// Stores fields with tags outside 1 to 5 so they are emitted again on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
