/*
 * Client-to-server protobuf-net message with a required unsigned id (field 1) and an optional
 * unsigned num (field 2). The extension object keeps any unknown fields read from the wire.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopBuy_0x161")]
    public partial class CSShopBuy_0x161 : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// Required, so the id is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _num = default(uint);
        /// <summary>
        /// Optional with a default of 0: a num of 0 is left off the wire, and a message without the
        /// field reads back as 0, so a sender cannot tell the receiver apart "0" from "not set".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
