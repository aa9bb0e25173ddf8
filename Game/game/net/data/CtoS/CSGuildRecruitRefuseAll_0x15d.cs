/*
 * A protobuf message with no fields, sent for its type alone. Any fields a peer adds under unknown
 * tags are held in extensionObject and go back out on the next write.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildRecruitRefuseAll_0x15d")]
    public partial class CSGuildRecruitRefuseAll_0x15d : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
