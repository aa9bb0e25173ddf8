/*
 * Defines a protobuf-net message with two required unsigned integers at tags 1 and 2, both always
 * written as varints. Unknown incoming fields are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipAutoChoose_0x358")]
    public partial class CSEquipAutoChoose_0x358 : global::ProtoBuf.IExtensible
    {
        private uint _genid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        private uint _equiptype;
        /// <summary>
        /// Tag 2 gives the key byte 0x10, so a value of 3 encodes as 0x10 0x03. Changing this
        /// number breaks compatibility with existing readers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equiptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint equiptype
        {
            get { return _equiptype; }
            set { _equiptype = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
