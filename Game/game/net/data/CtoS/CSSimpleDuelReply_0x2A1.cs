/*
 * Client-to-server protobuf-net message with a required unsigned result (field 1) and an optional
 * unsigned duel_id (field 2). The extension object preserves unknown fields.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSimpleDuelReply_0x2A1")]
    public partial class CSSimpleDuelReply_0x2A1 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// Required, so result is put on the wire even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _duel_id = default(uint);
        /// <summary>
        /// Optional with a default of 0, so a duel_id of 0 is omitted on write, and a message that
        /// lacks the field deserializes back to 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_id
        {
            get { return _duel_id; }
            set { _duel_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
