/*
 * Protobuf-net message carrying one required 64-bit unsigned target as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildDownGrade_0x133")]
    public partial class CSGuildDownGrade_0x133 : global::ProtoBuf.IExtensible
    {
        private ulong _target;
        /// <summary>
        /// A ulong varint runs up to ten bytes, so any target of 2^63 or more takes all ten, while
        /// values below 128 take just one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong target
        {
            get { return _target; }
            set { _target = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
