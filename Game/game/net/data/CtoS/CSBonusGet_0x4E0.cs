/*
 * Client-to-server protobuf message carrying a numeric type and a string param, both marked
 * required so the serializer writes them even at their default values.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBonusGet_0x4E0")]
    public partial class CSBonusGet_0x4E0 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded as a plain varint, so a type of 5 takes one byte and 300 takes two.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// No initializer, so this stays null until a caller sets it.
        /// </summary>
        private string _param;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
