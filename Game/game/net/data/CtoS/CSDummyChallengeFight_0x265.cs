/*
 * Defines a protobuf-net message whose body is empty because nothing is marked for serialization.
 * Undeclared incoming fields go to the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDummyChallengeFight_0x265")]
    public partial class CSDummyChallengeFight_0x265 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is a compile-time constant equal to the number in the contract name. It is not
        /// written to the wire.
        /// </summary>
        public const ushort ID = 0x265;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
