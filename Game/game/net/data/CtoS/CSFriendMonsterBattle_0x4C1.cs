/*
 * Protobuf-net message combining a 64-bit idfriend with a 32-bit idmonster, both required.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSFriendMonsterBattle_0x4C1")]
    public partial class CSFriendMonsterBattle_0x4C1 : IExtensible
    {
        private ulong _idfriend;
        /// <summary>
        /// As a ulong varint, a 64-bit id is not truncated, but values of 2^56 or more take nine or
        /// ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"idfriend", DataFormat = DataFormat.TwosComplement)]
        public ulong idfriend
        {
            get { return _idfriend; }
            set { _idfriend = value; }
        }
        private uint _idmonster;
        /// <summary>
        /// idmonster is a separate uint field, and its varint is at most five bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"idmonster", DataFormat = DataFormat.TwosComplement)]
        public uint idmonster
        {
            get { return _idmonster; }
            set { _idmonster = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
