/*
 * Client-to-server message whose only payload is the required bool isgold.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBrawlHeatening_0x14a")]
    public partial class CSBrawlHeatening_0x14a : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a false value is still encoded instead of omitted, and the receiver sees an
        /// explicit 0 rather than an absent field.
        /// </summary>
        private bool _isgold;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
