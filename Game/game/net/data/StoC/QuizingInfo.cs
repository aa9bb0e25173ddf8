/*
 * Defines a protobuf-net message, nested in Quiz, with two repeated lists and eight optional
 * scalar fields at tags 1 to 10. When reading, the serializer matches each wire tag to a
 * ProtoMember and fills that property. The two lists exist from construction and have no setters,
 * so decoded entries are appended to them rather than replacing them. Tags the class does not
 * declare are kept in the extension object, so a later write emits them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
  public partial class Quiz
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuizingInfo")]
    public partial class QuizingInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Created here so questions is never null. With no setter, merging into an existing
        /// instance appends to what the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _questions = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"questions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> questions
        {
            get { return _questions; }
        }

        /// <summary>
        /// Tags 2 to 7 are optional varint uints, and an absent tag reads back as 0. Renaming a
        /// property leaves the wire format unchanged, but renumbering a tag does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"starttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint starttime { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"right_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint right_count { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wrong_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint wrong_count { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"change_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint change_count { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"back_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint back_count { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cur_question", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_question { get; set; }

        /// <summary>
        /// ZigZag makes small negative values short, for example -1 becomes 1 before varint
        /// encoding. A plain varint would spend ten bytes on any negative int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cur_filter", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int cur_filter { get; set; }

        private readonly global::System.Collections.Generic.List<bool> _filters = new global::System.Collections.Generic.List<bool>();
        /// <summary>
        /// No IsPacked option is set, so each bool goes out as its own tagged entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"filters", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<bool> filters
        {
            get { return _filters; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"waitstate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public bool waitstate { get; set; }

        /// <summary>
        /// Holds unknown fields. The Extensible helper creates it on demand when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
