/*
 * Declares the protobuf-net message CenterTeamFight; as IExtensible, it keeps unknown fields read
 * from a stream in extensionObject, created on demand.
 */
namespace backend
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CenterTeamFight")]
    public partial class CenterTeamFight : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
