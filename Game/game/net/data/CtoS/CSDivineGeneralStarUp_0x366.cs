/*
 * Defines a protobuf-net message with two required unsigned integers and one required boolean at
 * tags 1 to 3. All three are written on every serialization. Undeclared incoming fields go to the
 * extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDivineGeneralStarUp_0x366")]
    public partial class CSDivineGeneralStarUp_0x366 : global::ProtoBuf.IExtensible
    {
        private uint _origin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"origin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        private uint _treeid;
        /// <summary>
        /// The tag numbers, not the declaration order, identify the fields on the wire, so
        /// renumbering breaks compatibility with whatever reads these bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"treeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint treeid
        {
            get { return _treeid; }
            set { _treeid = value; }
        }

        private bool _isgold;
        /// <summary>
        /// A bool encodes as the varint 1 or 0, so true at tag 3 is written as the bytes 0x18 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
