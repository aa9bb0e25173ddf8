/*
 * A protobuf message with a required unsigned index and an optional bool flag.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMysteryShopBuy_0x251")]
    public partial class CSMysteryShopBuy_0x251 : global::ProtoBuf.IExtensible
    {
        private uint _index;
        /// <summary>
        /// Because the field is required, an index of 0 is still written as its own field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }

        private bool _special = default(bool);
        /// <summary>
        /// Optional with a default of false: false is never written, and true adds two bytes, the
        /// tag and then the value 1. A reader that finds no tag 2 keeps false from its initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"special", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool special
        {
            get { return _special; }
            set { _special = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
