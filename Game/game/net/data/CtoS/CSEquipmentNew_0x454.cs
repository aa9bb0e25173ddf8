/*
 * Defines a protobuf-net message with a required unsigned integer at tag 1 and a repeated list of
 * unsigned integers at tag 2. Unknown incoming fields go to the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipmentNew_0x454")]
    public partial class CSEquipmentNew_0x454 : global::ProtoBuf.IExtensible
    {
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// The list is created once and has no setter, so callers fill it in place. On
        /// deserialization, protobuf-net appends to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// The list is not packed, so each element gets its own key: [3, 7] becomes 0x10 0x03 0x10
        /// 0x07. An empty list writes nothing, and duplicates are kept in order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> ids
        {
            get { return _ids; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
