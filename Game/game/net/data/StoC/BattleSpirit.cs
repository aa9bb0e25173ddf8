/*
 * Carries a spirit-beast record as a protobuf-net message: an id, a level, and five fixed skill
 * slots, skill1 to skill5, under field numbers 3 to 7. Every member is an optional uint defaulting
 * to 0, and zero values are not written. An unset slot and a slot the server sent as 0 therefore
 * look the same after decoding.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleSpirit")]
    public class BattleSpirit : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idspirit_beast = uint.MinValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idspirit_beast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idspirit_beast
        {
            get { return _idspirit_beast; }
            set { _idspirit_beast = value; }
        }
        private uint _level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The skills are separate numbered fields rather than a repeated list, so this contract
        /// fixes the slot count at five. A sixth slot would need a new field number agreed with the
        /// server.
        /// </summary>
        private uint _skill1 = uint.MinValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill1
        {
            get { return _skill1; }
            set { _skill1 = value; }
        }
        private uint _skill2 = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill2
        {
            get { return _skill2; }
            set { _skill2 = value; }
        }
        private uint _skill3 = uint.MinValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"skill3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill3
        {
            get { return _skill3; }
            set { _skill3 = value; }
        }
        private uint _skill4 = uint.MinValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"skill4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill4
        {
            get { return _skill4; }
            set { _skill4 = value; }
        }
        private uint _skill5 = uint.MinValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"skill5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill5
        {
            get { return _skill5; }
            set { _skill5 = value; }
        }
        /// <summary>
        /// Exposes the extensionObject store so undeclared fields read from the wire are kept and
        /// written back on serialize.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
