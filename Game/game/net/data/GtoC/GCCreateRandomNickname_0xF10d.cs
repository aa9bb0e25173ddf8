/*
 * Message that carries two independent string lists, nick_male as field 1 and nick_female as field
 * 2. Their lengths need not match. Each entry is written as a separate record in list order, and
 * deserialization appends entries to the existing lists.
 */
namespace game.net.data.GtoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCCreateRandomNickname_0xF10d")]
    public partial class GCCreateRandomNickname_0xF10d : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<string> _nick_male = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// The list is readonly with no setter. Readers get entries appended in wire order, and an
        /// empty list serializes to nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"nick_male", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> nick_male
        {
            get { return _nick_male; }
        }

        private readonly global::System.Collections.Generic.List<string> _nick_female = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// The same rules as nick_male apply here. Entries from field 2 append only to this list,
        /// so the two lists never mix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"nick_female", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> nick_female
        {
            get { return _nick_female; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
