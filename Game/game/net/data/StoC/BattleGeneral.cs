/*
 * Holds one battle-unit record as a protobuf-net message received from the server: scalar stats,
 * two uint lists, and nested GeneralParam and BattleSkill messages. protobuf-net fills the public
 * properties by wire field numbers 1 to 23. Any optional scalar equal to its DefaultValue is left
 * off the wire on serialize, so a missing field and an explicit zero read back the same. Nested
 * messages stay null when absent, while the three lists are created eagerly and only appended to.
 * Field numbers this contract does not declare are kept in the extension object, so they survive a
 * re-serialize.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleGeneral")]
    public class BattleGeneral : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Store for fields this contract does not declare. protobuf-net creates it lazily through
        /// GetExtensionObject and writes its contents back out on serialize, so unknown data from
        /// the server is not dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = uint.MinValue;
        /// <summary>
        /// Field numbers, not property names, define the wire contract shared with the server.
        /// Renumbering or reusing a number makes payloads decode into the wrong members.
        /// TwosComplement writes the uint as a plain varint, so values under 128 take one byte and
        /// 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _armyid = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint armyid
        {
            get { return _armyid; }
            set { _armyid = value; }
        }
        private uint _normal_skillid = uint.MinValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"normal_skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint normal_skillid
        {
            get { return _normal_skillid; }
            set { _normal_skillid = value; }
        }
        private uint _skillid = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillid
        {
            get { return _skillid; }
            set { _skillid = value; }
        }
        /// <summary>
        /// posx and posy are unsigned, so a coordinate here can never be negative. A value of 0
        /// equals the default, is not sent, and reads back as the initializer 0.
        /// </summary>
        private uint _posx = uint.MinValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"posx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint posx
        {
            get { return _posx; }
            set { _posx = value; }
        }
        private uint _posy = uint.MinValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"posy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint posy
        {
            get { return _posy; }
            set { _posy = value; }
        }
        private uint _spot = uint.MinValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"spot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spot
        {
            get { return _spot; }
            set { _spot = value; }
        }
        private uint _level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _weapon_level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"weapon_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weapon_level
        {
            get { return _weapon_level; }
            set { _weapon_level = value; }
        }
        private uint _armor_level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"armor_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint armor_level
        {
            get { return _armor_level; }
            set { _armor_level = value; }
        }
        /// <summary>
        /// Defaults to null and stays null when field 11 is absent, so readers must check it before
        /// dereferencing. A null value is omitted on serialize.
        /// </summary>
        private GeneralParam _param = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(GeneralParam))]
        public GeneralParam param
        {
            get { return _param; }
            set { _param = value; }
        }
        /// <summary>
        /// The initializer is the same empty string named in DefaultValue. An empty name is
        /// therefore not sent, and an absent field 12 still yields empty text rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// ZigZag maps signed values to small unsigned varints: -1 is written as 1 and 1 as 2, each
        /// in one byte, where a plain varint of -1 would take ten bytes.
        /// </summary>
        private int _icon = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// FixedSize writes the float as four bytes. 0.0 matches the default and is skipped, so a
        /// start_hp of zero cannot be told apart from an absent field.
        /// </summary>
        private float _start_hp = default(float);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"start_hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float start_hp
        {
            get { return _start_hp; }
            set { _start_hp = value; }
        }
        /// <summary>
        /// Booleans use the default varint encoding. false equals the DefaultValue and is never
        /// written, so only true values of sex, isMainCharacter and isBoss appear on the wire.
        /// </summary>
        private bool _sex = default(bool);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private bool _isMainCharacter = default(bool);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"isMainCharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMainCharacter
        {
            get { return _isMainCharacter; }
            set { _isMainCharacter = value; }
        }
        private uint _battle_score = uint.MinValue;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        private bool _isBoss = default(bool);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"isBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBoss
        {
            get { return _isBoss; }
            set { _isBoss = value; }
        }
        private uint _color = uint.MinValue;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint color
        {
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// A repeated field with no IsRequired or DefaultValue. The list is readonly and created
        /// with the object, so it is never null, and deserialization appends each incoming element
        /// to it. Deserializing into an instance that already holds items adds to them instead of
        /// replacing them. Without IsPacked, each element is written with its own field-20 tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _specs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(20, Name = @"specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> specs
        {
            get { return _specs; }
        }

        /// <summary>
        /// Behaves like specs under field 21: the list is never null, and decoding appends to
        /// whatever it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _talent_spec = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(21, Name = @"talent_spec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> talent_spec
        {
            get { return _talent_spec; }
        }

        /// <summary>
        /// A single nested BattleSkill under field 22, null when absent. Further BattleSkill
        /// entries arrive separately in other_generated_skill at field 23.
        /// </summary>
        private BattleSkill _generated_skill = null;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"generated_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(BattleSkill))]
        public BattleSkill generated_skill
        {
            get { return _generated_skill; }
            set { _generated_skill = value; }
        }
        /// <summary>
        /// Each BattleSkill element is encoded as its own length-delimited field-23 entry, and the
        /// list keeps the order in which the elements appear on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleSkill> _other_generated_skill =
            new global::System.Collections.Generic.List<BattleSkill>();

        [global::ProtoBuf.ProtoMember(23, Name = @"other_generated_skill",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleSkill> other_generated_skill
        {
            get { return _other_generated_skill; }
        }

        /// <summary>
        /// Explicit IExtensible implementation called by protobuf-net. With createIfMissing false
        /// it returns whatever extensionObject holds, which is null if no unknown fields were read.
        /// With true it allocates the store through the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
