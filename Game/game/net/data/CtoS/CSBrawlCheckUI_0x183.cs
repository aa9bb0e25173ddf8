/*
 * Client-to-server message with one required bool, state.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBrawlCheckUI_0x183")]
    public partial class CSBrawlCheckUI_0x183 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so false is still written on the wire instead of being dropped as a default;
        /// the bool encodes as a one-byte varint after its key.
        /// </summary>
        private bool _state;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool state
        {
            get { return _state; }
            set { _state = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
