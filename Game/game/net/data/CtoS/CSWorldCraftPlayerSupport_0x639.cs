/*
 * Client-to-server message that carries one required 64-bit unsigned idother as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWorldCraftPlayerSupport_0x639")]
    public partial class CSWorldCraftPlayerSupport_0x639 : global::ProtoBuf.IExtensible
    {
        private ulong _idother;
        /// <summary>
        /// A ulong varint takes one byte for values below 128 and up to ten bytes for the largest
        /// values. IsRequired means 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
