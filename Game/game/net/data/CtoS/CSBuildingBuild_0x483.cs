/*
 * Protobuf-net message giving a building id, an island id, x and y coordinates and a rotation, all
 * unsigned and all required. The numbers 1 to 5 are the identifiers written on the wire, so
 * renumbering or retyping one makes old and new readers of the message disagree.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingBuild_0x483")]
    public partial class CSBuildingBuild_0x483 : IExtensible
    {
        private uint _idbuilding;
        [ProtoMember(1, IsRequired = true, Name=@"idbuilding", DataFormat = DataFormat.TwosComplement)]
        public uint idbuilding
        {
            get { return _idbuilding; }
            set { _idbuilding = value; }
        }
        private uint _idisland;
        [ProtoMember(2, IsRequired = true, Name=@"idisland", DataFormat = DataFormat.TwosComplement)]
        public uint idisland
        {
            get { return _idisland; }
            set { _idisland = value; }
        }
        private uint _x;
        /// <summary>
        /// x and y are uint, so a negative coordinate cannot be expressed, and varint encoding
        /// keeps a small coordinate such as 12 to one byte.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"x", DataFormat = DataFormat.TwosComplement)]
        public uint x
        {
            get { return _x; }
            set { _x = value; }
        }
        private uint _y;
        [ProtoMember(4, IsRequired = true, Name=@"y", DataFormat = DataFormat.TwosComplement)]
        public uint y
        {
            get { return _y; }
            set { _y = value; }
        }
        private uint _rotation;
        /// <summary>
        /// rotation is sent as a raw number, and this class places no limit on its range.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"rotation", DataFormat = DataFormat.TwosComplement)]
        public uint rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
