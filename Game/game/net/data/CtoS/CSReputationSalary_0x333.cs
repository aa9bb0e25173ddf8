/*
 * Client-to-server protobuf-net message with no declared fields. Its body is empty unless the
 * lazily created extension object holds unknown fields read earlier.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReputationSalary_0x333")]
    public partial class CSReputationSalary_0x333 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
