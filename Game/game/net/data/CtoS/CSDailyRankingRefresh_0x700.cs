/*
 * Defines a protobuf-net message with no serialized members. Any unknown fields it receives are
 * preserved in the extension object for re-serialization.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDailyRankingRefresh_0x700")]
    public partial class CSDailyRankingRefresh_0x700 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
