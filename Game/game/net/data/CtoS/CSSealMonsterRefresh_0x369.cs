/*
 * Client-to-server protobuf-net message that carries a repeated list of booleans as field 1 and
 * exposes its opcode as a constant. Unknown fields go to the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealMonsterRefresh_0x369")]
    public partial class CSSealMonsterRefresh_0x369 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly with no setter, so callers fill it in place and protobuf-net
        /// appends decoded items to this same instance; without IsPacked, each bool is written with
        /// its own field-1 tag in list order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _finished = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(1, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> finished
        {
            get { return _finished; }
        }

        /// <summary>
        /// Not serialized; it equals the hex suffix of the class name.
        /// </summary>
        public const ushort OP_CODE = 0x369;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
