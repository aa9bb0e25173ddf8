/*
 * Defines a protobuf-net message with one required boolean at tag 1. Incoming fields the class
 * lacks are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEnchantDragonProtect_0x33B")]
    public partial class CSEnchantDragonProtect_0x33B : global::ProtoBuf.IExtensible
    {
        private bool _protect;
        /// <summary>
        /// Required means false is still written, as 0x08 0x00. A true value is written as 0x08
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"protect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool protect
        {
            get { return _protect; }
            set { _protect = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
