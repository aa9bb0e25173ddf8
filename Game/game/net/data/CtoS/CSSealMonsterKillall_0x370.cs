/*
 * Client-to-server protobuf-net message with no serialized fields that exposes its opcode as a
 * constant. Its body is empty unless unknown fields were kept.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealMonsterKillall_0x370")]
    public partial class CSSealMonsterKillall_0x370 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A compile-time constant equal to the class-name suffix; protobuf-net does not serialize
        /// it.
        /// </summary>
        public const ushort OP_CODE = 0x370;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
