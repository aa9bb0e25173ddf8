/*
 * Defines a protobuf-net message with one required 64-bit unsigned integer at tag 1. Fields the
 * class does not declare are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFriendDemonBattle_0x4C2")]
    public partial class CSFriendDemonBattle_0x4C2 : global::ProtoBuf.IExtensible
    {
        private ulong _idfriend;
        /// <summary>
        /// A ulong varint grows with magnitude: 0 takes one value byte, and the largest value takes
        /// ten. It is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idfriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong idfriend
        {
            get { return _idfriend; }
            set { _idfriend = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
