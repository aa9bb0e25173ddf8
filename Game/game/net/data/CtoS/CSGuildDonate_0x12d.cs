/*
 * Protobuf-net message holding one required unsigned amount as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildDonate_0x12d")]
    public partial class CSGuildDonate_0x12d : global::ProtoBuf.IExtensible
    {
        private uint _amount;
        /// <summary>
        /// amount is always written, even at 0. A value of 500 encodes as 08 F4 03, since any
        /// amount of 128 or more needs at least two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
