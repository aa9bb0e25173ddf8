/*
 * Protobuf-net message carrying only a repeated list of unsigned genid values as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralStarGenSelecte_0x70C")]
    public partial class CSGeneralStarGenSelecte_0x70C : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is not packed, so each id is written as its own tag and varint: [5, 9] becomes
        /// 08 05 08 09. An empty list writes nothing, and duplicates are kept as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _genid = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> genid
        {
            get { return _genid; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
