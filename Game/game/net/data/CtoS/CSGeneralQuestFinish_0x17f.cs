/*
 * Protobuf-net message with a required id (field 1) and a required bool, usegold (field 2).
 * Because both are required, each is written at every value.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralQuestFinish_0x17f")]
    public partial class CSGeneralQuestFinish_0x17f : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _usegold;
        /// <summary>
        /// Since IsRequired is true, usegold = false still goes out as 10 00, so id 6 with false
        /// encodes 08 06 10 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"usegold", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool usegold
        {
            get { return _usegold; }
            set { _usegold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
