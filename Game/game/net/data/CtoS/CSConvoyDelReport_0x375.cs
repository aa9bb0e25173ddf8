/*
 * Client-to-server message carrying a repeated list of 64-bit ids and nothing else.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSConvoyDelReport_0x375")]
    public partial class CSConvoyDelReport_0x375 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only list, so callers fill it with Add; each id is written as its own unpacked
        /// varint under field 1, and an empty list produces an empty body.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _idlist = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(1, Name=@"idlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> idlist
        {
            get { return _idlist; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
