/*
 * Defines the protobuf-net reply contracts the server sends for building, monster, demon and bonus
 * actions. The ProtoMember tags drive serialization and parsing. Each class is a plain data
 * holder: the serializer fills it field by field, and no member reads or changes another class.
 * Most messages lead with a required result code at tag 1. The optional fields after it are left
 * off the wire when they equal their declared default. Every class keeps undeclared fields in its
 * own extension object, so they survive a parse followed by a re-serialize.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.net.data.StoC
{
    /// <summary>
    /// The ProtoContract Name is the message name protobuf-net uses for schema work. It is kept
    /// separate from the C# class name, so editing one does not change the other.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingHarvestAll_0x488")]
    public class SCBuildingHarvestAll_0x488 : IExtensible
    {
        /// <summary>
        /// Marked IsRequired, so protobuf-net writes it even when it is 0. The optional fields
        /// below are dropped at their default.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Created once and exposed without a setter. protobuf-net appends decoded elements to this
        /// same instance, so parsing into an object that already holds ids adds to them instead of
        /// replacing them. An empty list writes no bytes.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();
        /// <summary>
        /// No IsPacked is set, so each id goes out as its own field-2 tag plus varint. For example,
        /// ids {5, 7} become two separate field-2 entries.
        /// </summary>
        [ProtoMember(2, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }

        /// <summary>
        /// The initializer and DefaultValue are both 0. A value of 0 is omitted on write, and an
        /// absent field leaves the property at 0 on read, so a reader cannot tell "sent as 0" from
        /// "not sent".
        /// </summary>
        private uint _start_time = (uint)0;
        [ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        /// <summary>
        /// Holds fields this contract does not declare. GetExtensionObject creates it lazily only
        /// when createIfMissing is true, so a message with no unknown tags keeps null here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same tags 1 and 2 as SCBuildingHarvestAll_0x488 (result and ids) but has no
    /// start_time field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingProduceAll_0x489")]
    public class SCBuildingProduceAll_0x489 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Getter-only list that gets the same append-on-parse behaviour as the harvest reply's
        /// ids.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();
        [ProtoMember(2, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The only building reply here with no result field. It carries just a list of
    /// db_character_building_quest entries, each written as a length-delimited nested message
    /// because DataFormat.Default applies to a reference type.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingQuests_0x48A")]
    public class SCBuildingQuests_0x48A : IExtensible
    {
        /// <summary>
        /// Decoded quests are appended in wire order to this single list instance.
        /// </summary>
        private readonly List<db_character_building_quest> _quests = new List<db_character_building_quest>();
        [ProtoMember(1, Name=@"quests", DataFormat = DataFormat.Default)]
        public List<db_character_building_quest> quests
        {
            get { return _quests; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result plus an optional id and quest. With their defaults of 0 and null, a reply that sets
    /// only result serializes to tag 1 alone.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingQuestFinished_0x48B")]
    public class SCBuildingQuestFinished_0x48B : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _id = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Null by default, and it stays null when tag 3 is absent, so readers have to null-check
        /// before using it.
        /// </summary>
        private db_character_building_quest _quest = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"quest", DataFormat = DataFormat.Default)]
        public db_character_building_quest quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required next_monster_time and two repeated fields: idmonster_clear as plain uints
    /// and monsters as nested BuildingMonster messages. It has no result code.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingMonsterRefresh_0x48C")]
    public class SCBuildingMonsterRefresh_0x48C : IExtensible
    {
        /// <summary>
        /// Required here, so 0 is still written. In SCBuildingMonsterBattle_0x48D and
        /// SCBuildingMonsterClear_0x48E the same name is optional and 0 is omitted.
        /// </summary>
        private uint _next_monster_time;
        [ProtoMember(1, IsRequired = true, Name=@"next_monster_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_monster_time
        {
            get { return _next_monster_time; }
            set { _next_monster_time = value; }
        }

        private readonly List<uint> _idmonster_clear = new List<uint>();
        [ProtoMember(2, Name=@"idmonster_clear", DataFormat = DataFormat.TwosComplement)]
        public List<uint> idmonster_clear
        {
            get { return _idmonster_clear; }
        }

        /// <summary>
        /// Each BuildingMonster is a length-delimited nested message appended in wire order during
        /// a parse.
        /// </summary>
        private readonly List<BuildingMonster> _monsters = new List<BuildingMonster>();
        [ProtoMember(3, Name=@"monsters", DataFormat = DataFormat.Default)]
        public List<BuildingMonster> monsters
        {
            get { return _monsters; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result and id are both required and always written. Tags 3 to 9 are optional, with defaults
    /// of false, null, 0 and empty string that are dropped on write, so a minimal reply holds only
    /// tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingMonsterBattle_0x48D")]
    public class SCBuildingMonsterBattle_0x48D : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _id;
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// False is the default and is not written, so a reader cannot tell a sent false from a
        /// missing field.
        /// </summary>
        private bool _iswin = default(bool);
        [ProtoMember(3, IsRequired = false, Name=@"iswin", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }

        /// <summary>
        /// Written as length-delimited raw bytes. Null is the default, and a null array means tag 4
        /// is left out.
        /// </summary>
        private byte[] _report = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }

        /// <summary>
        /// A 64-bit value in TwosComplement format, which is a plain varint. Values up to 2^64-1
        /// fit and take at most ten bytes.
        /// </summary>
        private ulong _idkiller = default(ulong);
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"idkiller", DataFormat = DataFormat.TwosComplement)]
        public ulong idkiller
        {
            get { return _idkiller; }
            set { _idkiller = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a reply without tag 6 still yields a
        /// non-null string. An empty name is also omitted on write.
        /// </summary>
        private string _killer_name = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name=@"killer_name", DataFormat = DataFormat.Default)]
        public string killer_name
        {
            get { return _killer_name; }
            set { _killer_name = value; }
        }

        /// <summary>
        /// Optional in this reply under tag 7, unlike the required tag-1 field of the same name in
        /// SCBuildingMonsterRefresh_0x48C.
        /// </summary>
        private uint _next_monster_time = (uint)0;
        [global::System.ComponentModel.DefaultValue((uint)0)]
        [ProtoMember(7, IsRequired = false, Name=@"next_monster_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_monster_time
        {
            get { return _next_monster_time; }
            set { _next_monster_time = value; }
        }

        /// <summary>
        /// Here cooldown is a single uint. SCDemonBattle_0x492 uses the same name for a nested
        /// db_character_cooldown message.
        /// </summary>
        private uint _cooldown = (uint)0;
        [global::System.ComponentModel.DefaultValue((uint)0)]
        [ProtoMember(8, IsRequired = false, Name=@"cooldown", DataFormat = DataFormat.TwosComplement)]
        public uint cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }

        /// <summary>
        /// Optional nested Treasures message. It is null whenever tag 9 is absent.
        /// </summary>
        private Treasures _bonuses = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(9, IsRequired = false, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Required result and id, then optional next_monster_time and bonuses. These reuse names from
    /// the battle reply under different tag numbers (3 and 4 here, 7 and 9 there), so the tags do
    /// not line up between the two messages.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingMonsterClear_0x48E")]
    public class SCBuildingMonsterClear_0x48E : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _id;
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _next_monster_time = (uint)0;
        [global::System.ComponentModel.DefaultValue((uint)0)]
        [ProtoMember(3, IsRequired = false, Name=@"next_monster_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_monster_time
        {
            get { return _next_monster_time; }
            set { _next_monster_time = value; }
        }

        private Treasures _bonuses = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only two fields, result and id, both required and so written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingAreaUnlock_0x48F")]
    public class SCBuildingAreaUnlock_0x48F : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _id;
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result plus optional id, gold, gold_consume and start_time. Each optional field is omitted
    /// at its default of 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingAccelerate_0x490")]
    public class SCBuildingAccelerate_0x490 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _id = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Signed and ZigZag-encoded (sint32), so small negatives stay short: -1 encodes as 1 and 1
        /// as 2. SCBuildingProduceBatch_0x494 and SCBonusRemove_0x4A0 declare gold as an unsigned
        /// varint, so each message must be read with its own type.
        /// </summary>
        private int _gold = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = DataFormat.ZigZag)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        /// <summary>
        /// Unsigned varint, omitted when 0.
        /// </summary>
        private uint _gold_consume = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }

        private uint _start_time = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result plus an optional db_character_building_interact record and a single Treasure bonus.
    /// It uses Treasure, not the Treasures type the other replies carry.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingInteract_0x491")]
    public class SCBuildingInteract_0x491 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Null when tag 2 is absent, so callers must check it before reading the record.
        /// </summary>
        private db_character_building_interact _interact = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"interact", DataFormat = DataFormat.Default)]
        public db_character_building_interact interact
        {
            get { return _interact; }
            set { _interact = value; }
        }

        private Treasure _bonus = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
        public Treasure bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result, an optional win flag, report bytes, bonuses, a nested cooldown record and a repeated
    /// list of DemonArmySoldier messages. Unlike the building battle reply, it carries no id.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCDemonBattle_0x492")]
    public class SCDemonBattle_0x492 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private bool _iswin = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoMember(2, IsRequired = false, Name=@"iswin", DataFormat = DataFormat.Default)]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }

        private byte[] _report = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }

        private Treasures _bonuses = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }

        /// <summary>
        /// A nested message, not the uint cooldown used in SCBuildingMonsterBattle_0x48D. It is
        /// null when tag 5 is absent.
        /// </summary>
        private db_character_cooldown _cooldown = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name=@"cooldown", DataFormat = DataFormat.Default)]
        public db_character_cooldown cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }

        /// <summary>
        /// Getter-only list that is filled by appending during a parse. An empty list adds no
        /// bytes.
        /// </summary>
        private readonly List<DemonArmySoldier> _soldiers = new List<DemonArmySoldier>();
        [ProtoMember(6, Name=@"soldiers", DataFormat = DataFormat.Default)]
        public List<DemonArmySoldier> soldiers
        {
            get { return _soldiers; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Just the required result and an optional Treasures bonuses field, which is null when tag 2
    /// is absent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCDemonClear_0x493")]
    public class SCDemonClear_0x493 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private Treasures _bonuses = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result plus five optional uints (id, idproduct, batch_times, gold_consume and gold), each
    /// dropped when 0. Here gold is an unsigned varint, unlike the signed ZigZag gold in
    /// SCBuildingAccelerate_0x490.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBuildingProduceBatch_0x494")]
    public class SCBuildingProduceBatch_0x494 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _id = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _idproduct = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"idproduct", DataFormat = DataFormat.TwosComplement)]
        public uint idproduct
        {
            get { return _idproduct; }
            set { _idproduct = value; }
        }

        private uint _batch_times = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"batch_times", DataFormat = DataFormat.TwosComplement)]
        public uint batch_times
        {
            get { return _batch_times; }
            set { _batch_times = value; }
        }

        private uint _gold_consume = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }

        private uint _gold = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result, an optional location and an unsigned gold. A 0 in either optional field cannot be
    /// told apart from the field being absent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBonusRemove_0x4A0")]
    public class SCBonusRemove_0x4A0 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _location = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"location", DataFormat = DataFormat.TwosComplement)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }

        private uint _gold = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Result and an optional location only. A location of 0 is not written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBonusStart_0x4A1")]
    public class SCBonusStart_0x4A1 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _location = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"location", DataFormat = DataFormat.TwosComplement)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only the required result code, so it serializes to a single tag-1 varint plus any
    /// unknown fields held in its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBonusFilter_0x4A2")]
    public class SCBonusFilter_0x4A2 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
