/*
 * Defines a protobuf-net message with no fields of its own, so its serialized form is empty unless
 * the lazily created extension object holds unknown fields.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaNewCount_0x461")]
    public partial class CSArenaNewCount_0x461 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
