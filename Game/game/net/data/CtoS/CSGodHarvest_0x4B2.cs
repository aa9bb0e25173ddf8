/*
 * Protobuf-net message carrying one required unsigned count, harvest_times.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSGodHarvest_0x4B2")]
    public partial class CSGodHarvest_0x4B2 : IExtensible
    {
        private uint _harvest_times;
        /// <summary>
        /// The count is an unbounded uint here. 0 is still written, and a value such as 1000 takes
        /// two varint bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"harvest_times", DataFormat = DataFormat.TwosComplement)]
        public uint harvest_times
        {
            get { return _harvest_times; }
            set { _harvest_times = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
