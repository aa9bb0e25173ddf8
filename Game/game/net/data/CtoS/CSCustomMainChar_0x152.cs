/*
 * Defines a protobuf-net message with two required unsigned integers at tags 1 and 2. Each is
 * written as a varint, even when zero. Undeclared incoming fields go to the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCustomMainChar_0x152")]
    public partial class CSCustomMainChar_0x152 : global::ProtoBuf.IExtensible
    {
        private uint _armyid;
        /// <summary>
        /// TwosComplement on a uint gives a plain varint, so small values stay short: 300 encodes
        /// as two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint armyid
        {
            get { return _armyid; }
            set { _armyid = value; }
        }

        private uint _skillid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skillid
        {
            get { return _skillid; }
            set { _skillid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
