/*
 * A protobuf message with an empty body whose meaning lies wholly in its type. extensionObject
 * stays null until protobuf-net requests it with createIfMissing.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailGetAllAtt_0x214")]
    public partial class CSMailGetAllAtt_0x214 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
