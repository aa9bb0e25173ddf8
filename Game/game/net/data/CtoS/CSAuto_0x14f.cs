/*
 * Defines a protobuf-net message with two required unsigned fields, eventid at tag 1 and autolevel
 * at tag 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAuto_0x14f")]
    public partial class CSAuto_0x14f : global::ProtoBuf.IExtensible
    {
        private uint _eventid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventid
        {
            get { return _eventid; }
            set { _eventid = value; }
        }

        private uint _autolevel;
        /// <summary>
        /// Both members are required, so both varints are written even when zero. For example,
        /// eventid 1 and autolevel 0 encode as the four bytes 08 01 10 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"autolevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint autolevel
        {
            get { return _autolevel; }
            set { _autolevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
