/*
 * Protobuf-net message holding one required unsigned gen_id as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralUpgrade_0x807")]
    public partial class CSGeneralUpgrade_0x807 : global::ProtoBuf.IExtensible
    {
        private uint _gen_id;
        /// <summary>
        /// Because it is required, gen_id 0 is still sent as 08 00 rather than omitted. Unknown
        /// fields read alongside it are kept in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gen_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gen_id
        {
            get { return _gen_id; }
            set { _gen_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
