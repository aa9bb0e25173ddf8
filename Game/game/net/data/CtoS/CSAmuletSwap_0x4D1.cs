/*
 * Declares a protobuf-net message with four fields: required idamulet and idgeneral at tags 1 and
 * 2, plus optional slot and swap at tags 3 and 4. The required pair is always written, and each
 * member of the optional pair is dropped when it holds its default.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAmuletSwap_0x4D1")]
    public partial class CSAmuletSwap_0x4D1 : global::ProtoBuf.IExtensible
    {
        private uint _idamulet;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idamulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idamulet
        {
            get { return _idamulet; }
            set { _idamulet = value; }
        }

        private uint _idgeneral;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idgeneral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgeneral
        {
            get { return _idgeneral; }
            set { _idgeneral = value; }
        }

        private uint _slot = default(uint);
        /// <summary>
        /// A slot of 0 equals the DefaultValue, so it is omitted on write and comes back as 0 on
        /// read; slot 0 therefore cannot be told apart from no slot sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private bool _swap = default(bool);
        /// <summary>
        /// In the same way, swap is only put on the wire when it is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"swap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool swap
        {
            get { return _swap; }
            set { _swap = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
