/*
 * Client-to-server message with one required unsigned autotype value.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSConvoySetAuto_0x378")]
    public partial class CSConvoySetAuto_0x378 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain varint under field 1; required, so autotype 0 is still written, values 0 through
        /// 127 fit in one byte and a value such as 200 needs two.
        /// </summary>
        private uint _autotype;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"autotype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint autotype
        {
            get { return _autotype; }
            set { _autotype = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
