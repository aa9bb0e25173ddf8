/*
 * Client-to-server message with a required unsigned fruit number as field 1 and a required confirm
 * flag as field 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSpiritFruit_0x187")]
    public partial class CSSpiritFruit_0x187 : global::ProtoBuf.IExtensible
    {
        private uint _fruit;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fruit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fruit
        {
            get { return _fruit; }
            set { _fruit = value; }
        }

        private bool _confirm;
        /// <summary>
        /// Because the flag is required, false is still written as an explicit varint 0 rather than
        /// omitted, so the receiver gets the flag either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"confirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool confirm
        {
            get { return _confirm; }
            set { _confirm = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
