/*
 * Declares a protobuf-net message pairing a required unsigned idamulet (tag 1) with an optional
 * isgold flag (tag 2) that defaults to false.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAmuletDisassembly_0x4D3")]
    public partial class CSAmuletDisassembly_0x4D3 : global::ProtoBuf.IExtensible
    {
        private uint _idamulet;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idamulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idamulet
        {
            get { return _idamulet; }
            set { _idamulet = value; }
        }

        private bool _isgold = default(bool);
        /// <summary>
        /// Optional with a false default: a false isgold is not written, and a message without tag
        /// 2 deserializes with isgold false, so readers cannot tell the two cases apart.
        /// </summary>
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
