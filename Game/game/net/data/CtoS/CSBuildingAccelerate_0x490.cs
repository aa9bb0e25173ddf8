/*
 * Protobuf-net message carrying one required unsigned id.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingAccelerate_0x490")]
    public partial class CSBuildingAccelerate_0x490 : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Field 1 is a varint, and id 0 is still written because IsRequired skips the
        /// default-value check.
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
