/*
 * Defines a protobuf-net message with no serialized members. Unknown fields read from the wire are
 * held in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDummyChallengeGetReward_0x266")]
    public partial class CSDummyChallengeGetReward_0x266 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constant matches the number in the contract name. Having no ProtoMember attribute,
        /// it is left out of serialization.
        /// </summary>
        public const ushort ID = 0x266;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
