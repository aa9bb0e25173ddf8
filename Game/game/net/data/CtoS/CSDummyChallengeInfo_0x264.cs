/*
 * Defines a protobuf-net message with an empty body, since no member carries a ProtoMember
 * attribute. Extra incoming fields are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDummyChallengeInfo_0x264")]
    public partial class CSDummyChallengeInfo_0x264 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constant equals the number ending the contract name and is excluded from the
        /// serialized bytes.
        /// </summary>
        public const ushort ID = 0x264;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
