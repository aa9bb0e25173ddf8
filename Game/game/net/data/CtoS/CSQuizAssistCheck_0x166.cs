/*
 * Client-to-server protobuf-net message that carries one boolean state as field 1. Any unknown
 * fields it receives are preserved through the lazily created extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSQuizAssistCheck_0x166")]
    public partial class CSQuizAssistCheck_0x166 : global::ProtoBuf.IExtensible
    {
        private bool _state;
        /// <summary>
        /// Required, so false is still written; protobuf encodes the bool as a varint of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool state
        {
            get { return _state; }
            set { _state = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
