/*
 * Protobuf-net message with one required unsigned id.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingMonsterBattle_0x48D")]
    public partial class CSBuildingMonsterBattle_0x48D : IExtensible
    {
        private uint _id;
        /// <summary>
        /// As a varint, ids below 128 fit in one byte, ids up to 16383 in two, and the largest uint
        /// needs five.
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
