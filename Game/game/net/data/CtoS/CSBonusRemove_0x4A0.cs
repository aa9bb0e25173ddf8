/*
 * Protobuf-net message pairing a required text type with a required unsigned location, keeping any
 * undeclared fields it reads.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBonusRemove_0x4A0")]
    public partial class CSBonusRemove_0x4A0 : IExtensible
    {
        private string _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _location;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, so location 5 takes one byte, 300
        /// takes two, and values from 2^28 upward take five.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"location", DataFormat = DataFormat.TwosComplement)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
