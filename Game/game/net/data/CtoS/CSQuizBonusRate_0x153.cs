/*
 * Client-to-server protobuf-net message that carries one unsigned rate as field 1. Undeclared
 * fields read from the wire are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSQuizBonusRate_0x153")]
    public partial class CSQuizBonusRate_0x153 : global::ProtoBuf.IExtensible
    {
        private uint _rate;
        /// <summary>
        /// Required, so a rate of 0 is written rather than omitted; the value is a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
