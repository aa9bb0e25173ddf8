/*
 * Protobuf-net message carrying one required unsigned id.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingQuestFinished_0x48B")]
    public partial class CSBuildingQuestFinished_0x48B : IExtensible
    {
        private uint _id;
        /// <summary>
        /// The field is written as key byte 08 and the varint value, so id 200 becomes 08 C8 01.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Unknown fields stay here between a read and a later write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
