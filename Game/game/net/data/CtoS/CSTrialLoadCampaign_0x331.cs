/*
 * Client-to-server message that declares no fields. Serializing it produces an empty body, and the
 * extension object stores any unrecognised data.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTrialLoadCampaign_0x331")]
    public partial class CSTrialLoadCampaign_0x331 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
