/*
 * Client-to-server protobuf-net message with no declared fields. It serializes to an empty body
 * unless the extension object has stored unknown fields from an earlier read.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRechargeActivityRefreshAll_0x803")]
    public partial class CSRechargeActivityRefreshAll_0x803 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
