/*
 * Client-to-server message with a required code string, an optional friend_name string and an
 * OpCode constant.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCashGift_0x230")]
    public partial class CSCashGift_0x230 : global::ProtoBuf.IExtensible
    {
        private string _code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Optional; its initializer matches the DefaultValue attribute, so an unchanged value is
        /// not written and a message lacking field 2 deserializes with the initializer's value.
        /// </summary>
        private string _friend_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string friend_name
        {
            get { return _friend_name; }
            set { _friend_name = value; }
        }

        /// <summary>
        /// A const is not serialized; it holds the same hex value as the suffix of the contract
        /// name.
        /// </summary>
        public const ushort OpCode = 0x230;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
