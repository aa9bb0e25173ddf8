/*
 * Client-to-server protobuf-net message that pairs an unsigned genid (field 1) with an unsigned
 * pos (field 2). Any unknown fields are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilSetGen_0x171")]
    public partial class CSSealDevilSetGen_0x171 : global::ProtoBuf.IExtensible
    {
        private uint _genid;
        /// <summary>
        /// Required, so genid is emitted even when it is 0, encoded as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        private uint _pos;
        /// <summary>
        /// Required as well, so pos 0 is written explicitly; readers tell the two uints apart only
        /// by field number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
