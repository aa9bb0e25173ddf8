/*
 * A protobuf message with no fields. It is meaningful by type alone, and an instance holds nothing
 * except extension data read under unknown tags.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPracticeExchangeGold_0x35D")]
    public partial class CSPracticeExchangeGold_0x35D : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
