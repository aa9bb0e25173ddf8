/*
 * Client-to-server protobuf-net message that carries one boolean, is_ready, as field 1. The lazily
 * created extension object preserves unrecognised wire fields.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilSetReady_0x17c")]
    public partial class CSSealDevilSetReady_0x17c : global::ProtoBuf.IExtensible
    {
        private bool _is_ready;
        /// <summary>
        /// Required, so false is still sent; the bool is encoded as a varint of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_ready
        {
            get { return _is_ready; }
            set { _is_ready = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
