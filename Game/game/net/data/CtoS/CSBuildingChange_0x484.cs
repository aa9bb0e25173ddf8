/*
 * Protobuf-net message with the same five required uint fields as the build message, except that
 * field 1 is named id instead of idbuilding. Field names are not written in the binary format, so
 * both messages encode identically for the same values.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingChange_0x484")]
    public partial class CSBuildingChange_0x484 : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Only the number 1 and the varint value appear on the wire, so renaming this property
        /// changes nothing there, but renumbering it would.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idisland;
        [ProtoMember(2, IsRequired = true, Name=@"idisland", DataFormat = DataFormat.TwosComplement)]
        public uint idisland
        {
            get { return _idisland; }
            set { _idisland = value; }
        }
        private uint _x;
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
        /// This field is required like the others, so rotation 0 is written rather than omitted.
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
