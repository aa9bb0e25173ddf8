/*
 * Client-to-server message that pairs an unsigned spot with a signed genid. Both are required,
 * sent as fields 1 and 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConvoySpot")]
    public partial class ConvoySpot : global::ProtoBuf.IExtensible
    {
        private uint _spot;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"spot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint spot
        {
            get { return _spot; }
            set { _spot = value; }
        }

        private int _genid;
        /// <summary>
        /// ZigZag maps signed values onto unsigned ones before the varint step: -1 becomes 1 and 1
        /// becomes 2. Small negative genid values therefore take one byte instead of the ten a
        /// plain negative varint needs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
