/*
 * Protobuf-net message giving an id, an idproduct and an is_immediate flag, all required. Fields 1
 * and 2 match the batch message, but field 3 here is a bool instead of a count.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingProduce_0x486")]
    public partial class CSBuildingProduce_0x486 : IExtensible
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
        private bool _is_immediate;
        /// <summary>
        /// The flag is sent as a varint of 0 or 1, so true encodes as the bytes 18 01 under field
        /// number 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"is_immediate", DataFormat = DataFormat.Default)]
        public bool is_immediate
        {
            get { return _is_immediate; }
            set { _is_immediate = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
