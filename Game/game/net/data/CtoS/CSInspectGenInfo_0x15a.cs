/*
 * A protobuf message with a required 64-bit id and an optional name.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSInspectGenInfo_0x15a")]
    public partial class CSInspectGenInfo_0x15a : global::ProtoBuf.IExtensible
    {
        private ulong _id;
        /// <summary>
        /// Because it is required, the id is always written, even when it is zero. TwosComplement
        /// encodes it as a plain varint of up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        /// <summary>
        /// This field is optional and has a DefaultValue, so protobuf-net leaves it out while it
        /// still equals that default. Sending only an id therefore costs no extra bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
