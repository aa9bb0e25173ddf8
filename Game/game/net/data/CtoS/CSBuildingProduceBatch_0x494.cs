/*
 * Protobuf-net message with three required unsigned fields, id, idproduct and batch_times,
 * numbered 1 to 3.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingProduceBatch_0x494")]
    public partial class CSBuildingProduceBatch_0x494 : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idproduct;
        [ProtoMember(2, IsRequired = true, Name=@"idproduct", DataFormat = DataFormat.TwosComplement)]
        public uint idproduct
        {
            get { return _idproduct; }
            set { _idproduct = value; }
        }
        private uint _batch_times;
        /// <summary>
        /// batch_times is only a count on the wire. Zero is written too because of IsRequired, and
        /// nothing here caps its size.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"batch_times", DataFormat = DataFormat.TwosComplement)]
        public uint batch_times
        {
            get { return _batch_times; }
            set { _batch_times = value; }
        }
        /// <summary>
        /// Undeclared fields met on read land here and are written back on the next serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
