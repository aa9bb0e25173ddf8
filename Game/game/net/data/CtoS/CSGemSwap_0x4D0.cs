/*
 * Protobuf-net message with two required ids, idgem and idamulet, and two optional members, slot
 * and isgold, numbered 1 to 4. The optional pair default to 0 and false, and at those values they
 * are left off the wire.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGemSwap_0x4D0")]
    public partial class CSGemSwap_0x4D0 : global::ProtoBuf.IExtensible
    {
        private uint _idgem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgem
        {
            get { return _idgem; }
            set { _idgem = value; }
        }

        private uint _idamulet;
        /// <summary>
        /// Field 2 is required too, so idamulet is written even when it is 0, and both ids always
        /// appear in the encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idamulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idamulet
        {
            get { return _idamulet; }
            set { _idamulet = value; }
        }

        /// <summary>
        /// The initialiser and DefaultValue agree at 0, so slot = 0 is omitted and an absent field
        /// 3 reads back as 0. Slot 0 and slot not sent therefore look the same to the receiver.
        /// </summary>
        private uint _slot = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        /// <summary>
        /// Same pattern as slot: idgem 7, idamulet 9, slot 0 and isgold true encode as 08 07 10 09
        /// 20 01, with field 3 skipped.
        /// </summary>
        private bool _isgold = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
