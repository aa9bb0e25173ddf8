/*
 * A protobuf message with one required unsigned 32-bit value under tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPointraceRefresh_0x467")]
    public partial class CSPointraceRefresh_0x467 : global::ProtoBuf.IExtensible
    {
        private uint _gold_consume;
        /// <summary>
        /// Because it is required, zero is written rather than omitted. Encoding 1000 takes two
        /// varint bytes plus the tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }

        /// <summary>
        /// A store for fields with tags this class does not declare, created only when needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
