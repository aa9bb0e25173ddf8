/*
 * Client-to-server protobuf-net message with no declared fields. Its body is empty unless the
 * lazily created extension object holds unknown fields.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilLeaveGroupUI_0x16a")]
    public partial class CSSealDevilLeaveGroupUI_0x16a : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
