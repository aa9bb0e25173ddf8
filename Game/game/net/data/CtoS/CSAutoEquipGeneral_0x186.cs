/*
 * Defines a protobuf-net message carrying a required unsigned genid at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAutoEquipGeneral_0x186")]
    public partial class CSAutoEquipGeneral_0x186 : global::ProtoBuf.IExtensible
    {
        private uint _genid;
        /// <summary>
        /// TwosComplement on a uint yields a standard unsigned varint. Because the member is
        /// required, a genid of 0 is still written rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
