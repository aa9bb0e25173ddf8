/*
 * Client-to-server message with one required unsigned eventid.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyClickFlower_0x359")]
    public partial class CSBuddyClickFlower_0x359 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so an eventid of 0 is still written; any uint fits, taking one varint byte
        /// below 128 and up to five bytes at uint.MaxValue.
        /// </summary>
        private uint _eventid;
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
