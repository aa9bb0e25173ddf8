/*
 * A protobuf message carrying a repeated list of unsigned 32-bit values under tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSNationFameLotteryDraw_0x37A")]
    public partial class CSNationFameLotteryDraw_0x37A : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has only a getter, so callers fill the existing list, and
        /// protobuf-net appends into it on read. Without IsPacked, each element is written as its
        /// own tag-1 field, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _removecards = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"removecards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> removecards
        {
            get { return _removecards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
