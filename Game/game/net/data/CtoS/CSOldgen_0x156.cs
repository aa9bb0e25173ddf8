/*
 * A protobuf message holding two required unsigned 32-bit values: type under tag 1 and newid under
 * tag 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSOldgen_0x156")]
    public partial class CSOldgen_0x156 : global::ProtoBuf.IExtensible
    {
        private uint _type;
        /// <summary>
        /// Both fields are required, so both are written in every message, including when they are
        /// zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _newid;
        /// <summary>
        /// With both values below 128, the message is four bytes: two tag bytes and two one-byte
        /// varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint newid
        {
            get { return _newid; }
            set { _newid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
