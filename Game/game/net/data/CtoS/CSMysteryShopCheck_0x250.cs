/*
 * A protobuf message holding a single required unsigned 32-bit value.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMysteryShopCheck_0x250")]
    public partial class CSMysteryShopCheck_0x250 : global::ProtoBuf.IExtensible
    {
        private uint _last_check_timestamp;
        /// <summary>
        /// Because it is required, it is sent even when zero. Values of 2^28 and up take five
        /// varint bytes, and smaller ones take fewer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"last_check_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint last_check_timestamp
        {
            get { return _last_check_timestamp; }
            set { _last_check_timestamp = value; }
        }

        /// <summary>
        /// Stores any unmapped incoming fields so they survive a read and a re-send.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
