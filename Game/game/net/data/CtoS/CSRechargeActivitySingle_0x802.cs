/*
 * Client-to-server protobuf-net message with no declared fields. Only unknown fields captured by
 * the lazily created extension object can give it a non-empty body.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRechargeActivitySingle_0x802")]
    public partial class CSRechargeActivitySingle_0x802 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
