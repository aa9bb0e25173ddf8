/*
 * Empty protobuf-net message. With no fields it serializes to zero bytes, and only unknown fields
 * kept by the lazily created extension object add anything.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGatherSoulHarvest_0x206")]
    public partial class CSGatherSoulHarvest_0x206 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
