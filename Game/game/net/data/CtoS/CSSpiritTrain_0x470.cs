/*
 * Protobuf-net message with one required unsigned type.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSSpiritTrain_0x470")]
    public partial class CSSpiritTrain_0x470 : IExtensible
    {
        private uint _type;
        /// <summary>
        /// Unlike the bonus messages, type here is a uint varint rather than a string, so the two
        /// are not interchangeable on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
