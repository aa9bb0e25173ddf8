/*
 * Client-to-server protobuf-net message that carries one 64-bit unsigned idleader as field 1.
 * Unknown fields survive round trips through the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilJoin_0x16e")]
    public partial class CSSealDevilJoin_0x16e : global::ProtoBuf.IExtensible
    {
        private ulong _idleader;
        /// <summary>
        /// Required, so 0 is still written; a ulong varint takes up to 10 bytes for the largest
        /// values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idleader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong idleader
        {
            get { return _idleader; }
            set { _idleader = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
