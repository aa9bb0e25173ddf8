/*
 * Protobuf-net message with five required fields numbered 1 to 5: the id idgrave, three bool flags
 * and the count times. Since every field is required, each is written even at 0 or false. With
 * idgrave and times both below 128, the encoding is therefore always ten bytes.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGraveAuto_0x345")]
    public partial class CSGraveAuto_0x345 : global::ProtoBuf.IExtensible
    {
        private uint _idgrave;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgrave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgrave
        {
            get { return _idgrave; }
            set { _idgrave = value; }
        }

        private bool _autobuy;
        /// <summary>
        /// Bools are encoded as varints of 0 or 1, one byte each after the tag, and false is not
        /// dropped because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"autobuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool autobuy
        {
            get { return _autobuy; }
            set { _autobuy = value; }
        }

        private bool _autosell;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"autosell", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool autosell
        {
            get { return _autosell; }
            set { _autosell = value; }
        }

        private bool _sellblue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sellblue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sellblue
        {
            get { return _sellblue; }
            set { _sellblue = value; }
        }

        /// <summary>
        /// Example: idgrave 2, autobuy true, autosell false, sellblue true and times 10 encode as
        /// 08 02 10 01 18 00 20 01 28 0A.
        /// </summary>
        private uint _times;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
