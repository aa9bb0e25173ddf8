/*
 * Client-to-server message carrying one required signed round value.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBrawlRefresh_0x143")]
    public partial class CSBrawlRefresh_0x143 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ZigZag encoding maps signed values to small unsigned ones before the varint, so -1
        /// becomes 1, 1 becomes 2 and -2 becomes 3, each one byte.
        /// </summary>
        private int _round;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
