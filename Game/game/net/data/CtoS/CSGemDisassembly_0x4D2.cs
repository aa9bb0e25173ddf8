/*
 * Protobuf-net message pairing a required idgem (field 1) with an optional isgold flag (field 2).
 * The flag defaults to false, so a plain false is omitted from the wire.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGemDisassembly_0x4D2")]
    public partial class CSGemDisassembly_0x4D2 : global::ProtoBuf.IExtensible
    {
        private uint _idgem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgem
        {
            get { return _idgem; }
            set { _idgem = value; }
        }

        /// <summary>
        /// Initialised to false to match the DefaultValue attribute below. Because the two agree,
        /// false is skipped when writing and a missing field 2 reads back as false. For example,
        /// idgem 5 with isgold true encodes 08 05 10 01, but with false it is only 08 05.
        /// </summary>
        private bool _isgold = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
