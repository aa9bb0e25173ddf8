/*
 * Protobuf-net message pairing a required building id with a required boolean, gathering.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingGathering_0x485")]
    public partial class CSBuildingGathering_0x485 : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _gathering;
        /// <summary>
        /// The bool is a one-byte varint, 0 or 1. IsRequired means false is sent explicitly instead
        /// of being left out, so the receiver gets the field either way.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"gathering", DataFormat = DataFormat.Default)]
        public bool gathering
        {
            get { return _gathering; }
            set { _gathering = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
