/*
 * A protobuf message holding one required unsigned 32-bit value under tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailCheck_0x212")]
    public partial class CSMailCheck_0x212 : global::ProtoBuf.IExtensible
    {
        private uint _last_timestamp;
        /// <summary>
        /// Because the field is required, a zero value is still written. As a uint it cannot hold
        /// values above 4294967295, and values near that top take five varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"last_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint last_timestamp
        {
            get { return _last_timestamp; }
            set { _last_timestamp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
