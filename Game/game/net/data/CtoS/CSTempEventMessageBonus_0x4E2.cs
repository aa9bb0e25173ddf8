/*
 * Client-to-server message that holds a single required unsigned idmessage as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTempEventMessageBonus_0x4E2")]
    public partial class CSTempEventMessageBonus_0x4E2 : global::ProtoBuf.IExtensible
    {
        private uint _idmessage;
        /// <summary>
        /// TwosComplement here is a plain varint, so small ids take one byte: for example, 100
        /// encodes as the single byte 0x64. IsRequired keeps a 0 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idmessage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idmessage
        {
            get { return _idmessage; }
            set { _idmessage = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
