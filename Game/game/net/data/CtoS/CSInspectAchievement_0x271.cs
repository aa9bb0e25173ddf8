/*
 * A protobuf message with two optional fields, a 64-bit id and a name; either one may be left off
 * the wire.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSInspectAchievement_0x271")]
    public partial class CSInspectAchievement_0x271 : global::ProtoBuf.IExtensible
    {
        private ulong _id = default(ulong);
        /// <summary>
        /// This id is optional, so an id of zero is not written at all. A reader of this class sees
        /// zero from the default either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        /// <summary>
        /// Starts at its DefaultValue and, like the id, is omitted while it still equals that
        /// default. Any other value is written as a length-prefixed string.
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
