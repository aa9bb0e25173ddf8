/*
 * Carries a protobuf-net message with a required unsigned result in field 1 and an optional
 * playerId in field 2. Unknown fields are kept in an extension slot so they survive
 * re-serialization.
 */
namespace game.net.data.GtoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCUserRegister_0xF001")]
    public partial class GCUserRegister_0xF001 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is written even when it is zero.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Zero is both the default and the skip value. A zero id is not written, and a missing
        /// field 2 reads back as zero.
        /// </summary>
        private uint _playerId = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
