/*
 * A protobuf message with one optional string field under tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPresetDuelInvite_0x2A7")]
    public partial class CSPresetDuelInvite_0x2A7 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null with a null DefaultValue, so an unset name is left out entirely, and a
        /// reader of this class also sees null. An assigned name goes out length-prefixed.
        /// </summary>
        private string _name = default(string);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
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
