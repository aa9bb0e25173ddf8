/*
 * Protobuf-net message carrying a 64-bit idfriend, a 32-bit building_id and an interact_mode
 * number, all required.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingInteract_0x491")]
    public partial class CSBuildingInteract_0x491 : IExtensible
    {
        private ulong _idfriend;
        /// <summary>
        /// A ulong written as a varint takes up to ten bytes: ids at or above 2^63 need all ten,
        /// and ids below 128 need only one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"idfriend", DataFormat = DataFormat.TwosComplement)]
        public ulong idfriend
        {
            get { return _idfriend; }
            set { _idfriend = value; }
        }
        private uint _building_id;
        [ProtoMember(2, IsRequired = true, Name=@"building_id", DataFormat = DataFormat.TwosComplement)]
        public uint building_id
        {
            get { return _building_id; }
            set { _building_id = value; }
        }
        private uint _interact_mode;
        /// <summary>
        /// interact_mode is an open number here, and the class does not limit which values may be
        /// sent.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"interact_mode", DataFormat = DataFormat.TwosComplement)]
        public uint interact_mode
        {
            get { return _interact_mode; }
            set { _interact_mode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
