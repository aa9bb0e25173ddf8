/*
 * Protobuf-net message carrying one unsigned field, type, as field 1. Any unknown fields read with
 * it are held in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGatherSoulGrow_0x207")]
    public partial class CSGatherSoulGrow_0x207 : global::ProtoBuf.IExtensible
    {
        private uint _type;
        /// <summary>
        /// IsRequired makes the serializer write field 1 even when type is 0, so a value of 3
        /// always encodes as the two bytes 08 03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
