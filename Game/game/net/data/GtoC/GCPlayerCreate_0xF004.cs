/*
 * Message that carries one required unsigned result as field 1.
 */
namespace game.net.data.GtoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPlayerCreate_0xF004")]
    public partial class GCPlayerCreate_0xF004 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// IsRequired writes result even when it is 0, so a zero result is sent as an explicit
        /// field rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
