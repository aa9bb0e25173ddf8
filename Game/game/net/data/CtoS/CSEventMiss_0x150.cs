/*
 * Defines a protobuf-net message holding one required unsigned integer at tag 1. Unknown incoming
 * fields are preserved in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventMiss_0x150")]
    public partial class CSEventMiss_0x150 : global::ProtoBuf.IExtensible
    {
        private uint _eventid;
        /// <summary>
        /// The field is required, so it is written even when 0. A value of 2 encodes as 0x08 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventid
        {
            get { return _eventid; }
            set { _eventid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
