/*
 * Client-to-server message that carries one unsigned level number as protobuf field 1, with an
 * extension slot that holds any fields the reader does not recognise.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSkyTowerDetail_0x281")]
    public partial class CSSkyTowerDetail_0x281 : global::ProtoBuf.IExtensible
    {
        private uint _level;
        /// <summary>
        /// IsRequired makes the serializer write this value even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
