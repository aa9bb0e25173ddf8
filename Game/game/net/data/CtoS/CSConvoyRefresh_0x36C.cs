/*
 * Client-to-server message with one required bool, isopenui.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSConvoyRefresh_0x36C")]
    public partial class CSConvoyRefresh_0x36C : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so false is sent as an explicit 0 under field 1 rather than dropped; the bool
        /// takes one varint byte after its key.
        /// </summary>
        private bool _isopenui;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isopenui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isopenui
        {
            get { return _isopenui; }
            set { _isopenui = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
