/*
 * Protobuf-net message with two required unsigned fields, gen_id (field 1) and exp_count (field
 * 2).
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralUpgradeInject_0x808")]
    public partial class CSGeneralUpgradeInject_0x808 : global::ProtoBuf.IExtensible
    {
        private uint _gen_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gen_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gen_id
        {
            get { return _gen_id; }
            set { _gen_id = value; }
        }

        private uint _exp_count;
        /// <summary>
        /// exp_count is written even when it is 0. gen_id 4 with exp_count 1000 encodes 08 04 10 E8
        /// 07, since 1000 needs two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp_count
        {
            get { return _exp_count; }
            set { _exp_count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
