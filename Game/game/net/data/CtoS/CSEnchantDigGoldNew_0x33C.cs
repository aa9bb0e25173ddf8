/*
 * Defines a protobuf-net message with no declared fields, so it serializes empty. Unknown incoming
 * fields are preserved in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEnchantDigGoldNew_0x33C")]
    public partial class CSEnchantDigGoldNew_0x33C : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
