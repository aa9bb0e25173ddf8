/*
 * Protobuf-net message with a single required unsigned id.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingRemove_0x487")]
    public partial class CSBuildingRemove_0x487 : IExtensible
    {
        private uint _id;
        /// <summary>
        /// The id is the only payload, so a serialized instance is one key byte plus one to five
        /// varint bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
