/*
 * Protobuf-net message with no members to fill in. Serializing it writes zero bytes unless unknown
 * fields were kept from an earlier read.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetSpiritAward_0x34A")]
    public partial class CSGetSpiritAward_0x34A : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
