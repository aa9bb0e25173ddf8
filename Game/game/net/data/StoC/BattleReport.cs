/*
 * Defines the protobuf-net message tree for a server-to-client battle report: two armies, the
 * outcome, and a turn-by-turn list of actions. BattleReport holds left_army and right_army, each
 * an ArmyInfo with its legions, an optional spirit beast and its cards, plus result_status and
 * game_turns. Each GameTurn carries an ordered list of Action records. No logic runs here:
 * protobuf-net reads the ProtoMember tags and DataFormat settings to encode and decode each
 * property, so the tag numbers and formats fix the wire layout and must match the peer's schema.
 * Every message class keeps an extension store, so fields with undeclared tags survive a decode
 * and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  /// <summary>
  /// Root message. Required members (tags 1–3) are written on every serialise. Optional members
  /// with a DefaultValue are skipped when they equal that default, and the matching field
  /// initialisers restore the same value when the tag is absent on read.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BattleReport")]
  public class BattleReport : IExtensible
  {

    /// <summary>
    /// Values start at 1, so default(BattleType) is 0, which names no member. The type field's
    /// Normal_Battle initialiser, matching its DefaultValue, is what gives an absent tag 7 a
    /// defined value on decode.
    /// </summary>
    [ProtoContract(Name=@"BattleType")]
    public enum BattleType
    {

      [ProtoEnum(Name=@"Normal_Battle", Value=1)]
      Normal_Battle = 1,

      [ProtoEnum(Name=@"Boss_Battle", Value=2)]
      Boss_Battle = 2,

      [ProtoEnum(Name=@"PvP_Battle", Value=3)]
      PvP_Battle = 3
    }

  
    /// <summary>
    /// One side of the battle. The four required scalars are always on the wire. legions and cards
    /// are repeated sub-messages filled in wire order, and beast is an optional sub-message that
    /// may stay null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArmyInfo")]
    public class ArmyInfo : IExtensible
    {

      private string _name;
      [ProtoMember(1, IsRequired=true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      /// <summary>
      /// ZigZag maps signed values to unsigned before varint encoding, so small negatives stay
      /// short. For example, 3 becomes 6 and -3 becomes 5, each one byte, whereas a plain varint of
      /// -3 would take ten bytes. The same holds for every ZigZag int in this file.
      /// </summary>
      private int _level;
      [ProtoMember(2, IsRequired=true, Name=@"level", DataFormat = DataFormat.ZigZag)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }

      private bool _npc;
      [ProtoMember(3, IsRequired=true, Name=@"npc", DataFormat = DataFormat.Default)]
      public bool npc
      {
        get { return _npc; }
        set { _npc = value; }
      }

      private int _initiative;
      [ProtoMember(4, IsRequired=true, Name=@"initiative", DataFormat = DataFormat.ZigZag)]
      public int initiative
      {
        get { return _initiative; }
        set { _initiative = value; }
      }

      /// <summary>
      /// The list is get-only and readonly, so protobuf-net adds decoded LegionInfo items to this
      /// existing list rather than replacing it. Decoding into an object that already has entries
      /// appends to them. Each element is written as its own length-delimited tag 5 record, and an
      /// empty list writes nothing.
      /// </summary>
      private readonly List<LegionInfo> _legions = new List<LegionInfo>();
      [ProtoMember(5, Name=@"legions", DataFormat = DataFormat.Default)]
      public List<LegionInfo> legions
      {
        get { return _legions; }
      }

      /// <summary>
      /// Null by default and optional: a null beast writes no tag 6, and a report decoded without
      /// one leaves it null, so readers must check before use.
      /// </summary>
      private        SpiritBeastInfo _beast = null;
      [ProtoMember(6, IsRequired = false, Name=@"beast", DataFormat = DataFormat.Default)]
      [DefaultValue(null)]
      public SpiritBeastInfo beast
      {
        get { return _beast; }
        set { _beast = value; }
      }

      /// <summary>
      /// Same append-on-decode behaviour as legions; each CardInfo is its own tag 7 record, in list
      /// order.
      /// </summary>
      private readonly List<CardInfo> _cards = new List<CardInfo>();
      [ProtoMember(7, Name=@"cards", DataFormat = DataFormat.Default)]
      public List<CardInfo> cards
      {
        get { return _cards; }
      }

    
      /// <summary>
      /// One legion within an army. Tags 1–11 are required scalars written every time. From tag 12
      /// on, members are optional or repeated, so a payload lacking them still decodes, with the
      /// initialiser values or empty lists in their place.
      /// </summary>
      [Serializable, ProtoContract(Name=@"LegionInfo")]
      public class LegionInfo : IExtensible
      {

        private string _name;
        [ProtoMember(1, IsRequired=true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }

        private int _level;
        [ProtoMember(2, IsRequired=true, Name=@"level", DataFormat = DataFormat.ZigZag)]
        public int level
        {
          get { return _level; }
          set { _level = value; }
        }

        private int _icon;
        [ProtoMember(3, IsRequired=true, Name=@"icon", DataFormat = DataFormat.ZigZag)]
        public int icon
        {
          get { return _icon; }
          set { _icon = value; }
        }

        private int _troop_base_num;
        [ProtoMember(4, IsRequired=true, Name=@"troop_base_num", DataFormat = DataFormat.ZigZag)]
        public int troop_base_num
        {
          get { return _troop_base_num; }
          set { _troop_base_num = value; }
        }

        private int _troop_start_num;
        [ProtoMember(5, IsRequired=true, Name=@"troop_start_num", DataFormat = DataFormat.ZigZag)]
        public int troop_start_num
        {
          get { return _troop_start_num; }
          set { _troop_start_num = value; }
        }

        private int _troop_lose_num;
        [ProtoMember(6, IsRequired=true, Name=@"troop_lose_num", DataFormat = DataFormat.ZigZag)]
        public int troop_lose_num
        {
          get { return _troop_lose_num; }
          set { _troop_lose_num = value; }
        }

        private int _army_id;
        [ProtoMember(7, IsRequired=true, Name=@"army_id", DataFormat = DataFormat.ZigZag)]
        public int army_id
        {
          get { return _army_id; }
          set { _army_id = value; }
        }

        private int _skill_id;
        [ProtoMember(8, IsRequired=true, Name=@"skill_id", DataFormat = DataFormat.ZigZag)]
        public int skill_id
        {
          get { return _skill_id; }
          set { _skill_id = value; }
        }

        private int _location;
        [ProtoMember(9, IsRequired=true, Name=@"location", DataFormat = DataFormat.ZigZag)]
        public int location
        {
          get { return _location; }
          set { _location = value; }
        }

        private int _rage_max;
        [ProtoMember(10, IsRequired=true, Name=@"rage_max", DataFormat = DataFormat.ZigZag)]
        public int rage_max
        {
          get { return _rage_max; }
          set { _rage_max = value; }
        }

        private int _rage_cast;
        [ProtoMember(11, IsRequired=true, Name=@"rage_cast", DataFormat = DataFormat.ZigZag)]
        public int rage_cast
        {
          get { return _rage_cast; }
          set { _rage_cast = value; }
        }

        /// <summary>
        /// Optional nested stat block. A null value writes nothing for tag 12, and it stays null
        /// after decoding a payload without that tag.
        /// </summary>
        private        InternalParam _internal_param = null;
        [ProtoMember(12, IsRequired = false, Name=@"internal_param", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InternalParam internal_param
        {
          get { return _internal_param; }
          set { _internal_param = value; }
        }

        /// <summary>
        /// The default is true, not false. A legion with male_model true omits tag 13, and a
        /// missing tag 13 reads back as true. Changing only the initialiser or only the
        /// DefaultValue would make decoded values disagree with encoded ones.
        /// </summary>
        private bool _male_model = true;
        [ProtoMember(13, IsRequired = false, Name=@"male_model", DataFormat = DataFormat.Default)]
        [DefaultValue(true)]
        public bool male_model
        {
          get { return _male_model; }
          set { _male_model = value; }
        }

        private bool _isMainCharacter = false;
        [ProtoMember(14, IsRequired = false, Name=@"isMainCharacter", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool isMainCharacter
        {
          get { return _isMainCharacter; }
          set { _isMainCharacter = value; }
        }

        /// <summary>
        /// Packed: all entries go into one length-delimited tag 15 block of ZigZag varints instead
        /// of one tag per entry. For example, [1, -1] is stored as the bytes 2 then 1 inside that
        /// block, after a single tag and length.
        /// </summary>
        private readonly List<int> _used_skills = new List<int>();
        [ProtoMember(15, Name=@"used_skills", DataFormat = DataFormat.ZigZag, Options = MemberSerializationOptions.Packed)]
        public List<int> used_skills
        {
          get { return _used_skills; }
        }

        /// <summary>
        /// uint lists marked TwosComplement are plain varints with no ZigZag step; this one and
        /// used_damages are packed like used_skills.
        /// </summary>
        private readonly List<uint> _used_buffs = new List<uint>();
        [ProtoMember(16, Name=@"used_buffs", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> used_buffs
        {
          get { return _used_buffs; }
        }

        private readonly List<uint> _used_damages = new List<uint>();
        [ProtoMember(17, Name=@"used_damages", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> used_damages
        {
          get { return _used_damages; }
        }

        private bool _boss_unit = false;
        [ProtoMember(18, IsRequired = false, Name=@"boss_unit", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool boss_unit
        {
          get { return _boss_unit; }
          set { _boss_unit = value; }
        }

        /// <summary>
        /// Zero is the default, so only a non-zero colour reaches the wire, and an absent tag 19
        /// decodes as 0.
        /// </summary>
        private uint _color = 0;
        [ProtoMember(19, IsRequired = false, Name=@"color", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint color
        {
          get { return _color; }
          set { _color = value; }
        }

        private int _rage_now = 0;
        [ProtoMember(20, IsRequired = false, Name=@"rage_now", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int rage_now
        {
          get { return _rage_now; }
          set { _rage_now = value; }
        }

        /// <summary>
        /// Unlike used_buffs, this list and used_armys and talent_spec are not packed. Each element
        /// carries its own tag and varint, so three entries cost three tag bytes rather than one
        /// tag plus a length prefix.
        /// </summary>
        private readonly List<uint> _init_buffs = new List<uint>();
        [ProtoMember(21, Name=@"init_buffs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> init_buffs
        {
          get { return _init_buffs; }
        }

        private readonly List<int> _used_armys = new List<int>();
        [ProtoMember(22, Name=@"used_armys", DataFormat = DataFormat.ZigZag)]
        public List<int> used_armys
        {
          get { return _used_armys; }
        }

        private readonly List<uint> _talent_spec = new List<uint>();
        [ProtoMember(23, Name=@"talent_spec", DataFormat = DataFormat.TwosComplement)]
        public List<uint> talent_spec
        {
          get { return _talent_spec; }
        }

      
        /// <summary>
        /// Combat stat block of a legion. Fifteen required fields (tags 1–15) mix ZigZag ints and
        /// FixedSize floats. Tags 16–23 are optional and omitted whenever they hold zero.
        /// </summary>
        [Serializable, ProtoContract(Name=@"InternalParam")]
        public class InternalParam : IExtensible
        {

          private int _strength;
          [ProtoMember(1, IsRequired=true, Name=@"strength", DataFormat = DataFormat.ZigZag)]
          public int strength
          {
            get { return _strength; }
            set { _strength = value; }
          }

          private int _leadership;
          [ProtoMember(2, IsRequired=true, Name=@"leadership", DataFormat = DataFormat.ZigZag)]
          public int leadership
          {
            get { return _leadership; }
            set { _leadership = value; }
          }

          private int _power;
          [ProtoMember(3, IsRequired=true, Name=@"power", DataFormat = DataFormat.ZigZag)]
          public int power
          {
            get { return _power; }
            set { _power = value; }
          }

          /// <summary>
          /// FixedSize floats are written as four raw bytes using the 32-bit wire type. Each one
          /// therefore costs five bytes with its tag, whatever its value, including zero on
          /// required fields.
          /// </summary>
          private float _hp;
          [ProtoMember(4, IsRequired=true, Name=@"hp", DataFormat = DataFormat.FixedSize)]
          public float hp
          {
            get { return _hp; }
            set { _hp = value; }
          }

          private float _attack;
          [ProtoMember(5, IsRequired=true, Name=@"attack", DataFormat = DataFormat.FixedSize)]
          public float attack
          {
            get { return _attack; }
            set { _attack = value; }
          }

          private float _defense;
          [ProtoMember(6, IsRequired=true, Name=@"defense", DataFormat = DataFormat.FixedSize)]
          public float defense
          {
            get { return _defense; }
            set { _defense = value; }
          }

          private float _spell;
          [ProtoMember(7, IsRequired=true, Name=@"spell", DataFormat = DataFormat.FixedSize)]
          public float spell
          {
            get { return _spell; }
            set { _spell = value; }
          }

          private int _hit;
          [ProtoMember(8, IsRequired=true, Name=@"hit", DataFormat = DataFormat.ZigZag)]
          public int hit
          {
            get { return _hit; }
            set { _hit = value; }
          }

          private int _dodge;
          [ProtoMember(9, IsRequired=true, Name=@"dodge", DataFormat = DataFormat.ZigZag)]
          public int dodge
          {
            get { return _dodge; }
            set { _dodge = value; }
          }

          private int _crit;
          [ProtoMember(10, IsRequired=true, Name=@"crit", DataFormat = DataFormat.ZigZag)]
          public int crit
          {
            get { return _crit; }
            set { _crit = value; }
          }

          private int _crit_reduce;
          [ProtoMember(11, IsRequired=true, Name=@"crit_reduce", DataFormat = DataFormat.ZigZag)]
          public int crit_reduce
          {
            get { return _crit_reduce; }
            set { _crit_reduce = value; }
          }

          private int _block;
          [ProtoMember(12, IsRequired=true, Name=@"block", DataFormat = DataFormat.ZigZag)]
          public int block
          {
            get { return _block; }
            set { _block = value; }
          }

          private int _counter;
          [ProtoMember(13, IsRequired=true, Name=@"counter", DataFormat = DataFormat.ZigZag)]
          public int counter
          {
            get { return _counter; }
            set { _counter = value; }
          }

          private int _damage_mod;
          [ProtoMember(14, IsRequired=true, Name=@"damage_mod", DataFormat = DataFormat.ZigZag)]
          public int damage_mod
          {
            get { return _damage_mod; }
            set { _damage_mod = value; }
          }

          private int _protection_mod;
          [ProtoMember(15, IsRequired=true, Name=@"protection_mod", DataFormat = DataFormat.ZigZag)]
          public int protection_mod
          {
            get { return _protection_mod; }
            set { _protection_mod = value; }
          }

          /// <summary>
          /// Plain varint with a zero default; a score of 0 is left off the wire and reads back as
          /// 0.
          /// </summary>
          private uint _battle_score = 0;
          [ProtoMember(16, IsRequired = false, Name=@"battle_score", DataFormat = DataFormat.TwosComplement)]
          [DefaultValue(0L)]
          public uint battle_score
          {
            get { return _battle_score; }
            set { _battle_score = value; }
          }

          private int _heroic = 0;
          [ProtoMember(17, IsRequired = false, Name=@"heroic", DataFormat = DataFormat.ZigZag)]
          [DefaultValue(0)]
          public int heroic
          {
            get { return _heroic; }
            set { _heroic = value; }
          }

          private int _resilience = 0;
          [ProtoMember(18, IsRequired = false, Name=@"resilience", DataFormat = DataFormat.ZigZag)]
          [DefaultValue(0)]
          public int resilience
          {
            get { return _resilience; }
            set { _resilience = value; }
          }

          /// <summary>
          /// The optional floats from here to tag 23 are omitted only when they equal 0f; any other
          /// value, however small, is written as four bytes.
          /// </summary>
          private float _hidden_attack = 0;
          [ProtoMember(19, IsRequired = false, Name=@"hidden_attack", DataFormat = DataFormat.FixedSize)]
          [DefaultValue(0f)]
          public float hidden_attack
          {
            get { return _hidden_attack; }
            set { _hidden_attack = value; }
          }

          private float _hidden_defense = 0;
          [ProtoMember(20, IsRequired = false, Name=@"hidden_defense", DataFormat = DataFormat.FixedSize)]
          [DefaultValue(0f)]
          public float hidden_defense
          {
            get { return _hidden_defense; }
            set { _hidden_defense = value; }
          }

          private float _hidden_spell = 0;
          [ProtoMember(21, IsRequired = false, Name=@"hidden_spell", DataFormat = DataFormat.FixedSize)]
          [DefaultValue(0f)]
          public float hidden_spell
          {
            get { return _hidden_spell; }
            set { _hidden_spell = value; }
          }

          private float _fixed_damage = 0;
          [ProtoMember(22, IsRequired = false, Name=@"fixed_damage", DataFormat = DataFormat.FixedSize)]
          [DefaultValue(0f)]
          public float fixed_damage
          {
            get { return _fixed_damage; }
            set { _fixed_damage = value; }
          }

          private float _fixed_protection = 0;
          [ProtoMember(23, IsRequired = false, Name=@"fixed_protection", DataFormat = DataFormat.FixedSize)]
          [DefaultValue(0f)]
          public float fixed_protection
          {
            get { return _fixed_protection; }
            set { _fixed_protection = value; }
          }

          /// <summary>
          /// Holds fields whose tags this class does not declare, so they are kept on decode and
          /// written back on re-encode. Extensible.GetExtensionObject creates that store only when
          /// createIfMissing is true, so the field stays null for payloads with no unknown tags.
          /// </summary>
          private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

    
      /// <summary>
      /// Optional beast attached to an army. id and level are required plain varints, and the three
      /// lists are packed blocks that are omitted when empty.
      /// </summary>
      [Serializable, ProtoContract(Name=@"SpiritBeastInfo")]
      public class SpiritBeastInfo : IExtensible
      {

        private uint _id;
        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }

        private uint _level;
        [ProtoMember(2, IsRequired=true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }

        /// <summary>
        /// Signed and ZigZag-encoded, unlike the unsigned id and level above; packed into one tag 3
        /// block.
        /// </summary>
        private readonly List<int> _skill_id = new List<int>();
        [ProtoMember(3, Name=@"skill_id", DataFormat = DataFormat.ZigZag, Options = MemberSerializationOptions.Packed)]
        public List<int> skill_id
        {
          get { return _skill_id; }
        }

        private readonly List<uint> _used_buffs = new List<uint>();
        [ProtoMember(4, Name=@"used_buffs", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> used_buffs
        {
          get { return _used_buffs; }
        }

        private readonly List<uint> _used_damages = new List<uint>();
        [ProtoMember(5, Name=@"used_damages", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> used_damages
        {
          get { return _used_damages; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

    
      /// <summary>
      /// One card held by an army: a required id and an optional stack count.
      /// </summary>
      [Serializable, ProtoContract(Name=@"CardInfo")]
      public class CardInfo : IExtensible
      {

        private uint _id;
        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }

        /// <summary>
        /// Starts at 1 to match DefaultValue(1). A card stacked once writes only its id, and a card
        /// decoded without tag 2 reads back as 1, not 0.
        /// </summary>
        private uint _stack_times = 1;
        [ProtoMember(2, IsRequired = false, Name=@"stack_times", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(1L)]
        public uint stack_times
        {
          get { return _stack_times; }
          set { _stack_times = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  
    /// <summary>
    /// One turn of the replay: a list of actions plus a move count for each side. Actions are
    /// decoded into the list in the order they appear on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GameTurn")]
    public class GameTurn : IExtensible
    {

      private readonly List<Action> _actions = new List<Action>();
      [ProtoMember(1, Name=@"actions", DataFormat = DataFormat.Default)]
      public List<Action> actions
      {
        get { return _actions; }
      }

      /// <summary>
      /// -1 is the default, so a turn that leaves the count unset sends nothing for tag 2 and reads
      /// back -1. Any other value, including 0, is written. If -1 is written, ZigZag keeps it to a
      /// single byte because it maps to 1.
      /// </summary>
      private int _left_move_num = -1;
      [ProtoMember(2, IsRequired = false, Name=@"left_move_num", DataFormat = DataFormat.ZigZag)]
      [DefaultValue(-1)]
      public int left_move_num
      {
        get { return _left_move_num; }
        set { _left_move_num = value; }
      }

      private int _right_move_num = -1;
      [ProtoMember(3, IsRequired = false, Name=@"right_move_num", DataFormat = DataFormat.ZigZag)]
      [DefaultValue(-1)]
      public int right_move_num
      {
        get { return _right_move_num; }
        set { _right_move_num = value; }
      }

    
      /// <summary>
      /// A single replay step. Only type, side and location are required. All other members are
      /// optional and omitted at their defaults, so the sender's choice of values decides which
      /// tags are present.
      /// </summary>
      [Serializable, ProtoContract(Name=@"Action")]
      public class Action : IExtensible
      {

        /// <summary>
        /// Numbering starts at 3, so values 0–2 name no member. Because type is required, every
        /// action carries one of these values explicitly on the wire.
        /// </summary>
        [ProtoContract(Name=@"ActionType")]
        public enum ActionType
        {

          [ProtoEnum(Name=@"skillActionHead", Value=3)]
          skillActionHead = 3,

          [ProtoEnum(Name=@"skillActionEnd", Value=4)]
          skillActionEnd = 4,

          [ProtoEnum(Name=@"skillHandle", Value=5)]
          skillHandle = 5,

          [ProtoEnum(Name=@"skillHandleEnd", Value=6)]
          skillHandleEnd = 6,

          [ProtoEnum(Name=@"targetHandleBegin", Value=7)]
          targetHandleBegin = 7,

          [ProtoEnum(Name=@"targetHandleEnd", Value=8)]
          targetHandleEnd = 8,

          [ProtoEnum(Name=@"one_pass_begin", Value=9)]
          one_pass_begin = 9,

          [ProtoEnum(Name=@"one_pass_end", Value=10)]
          one_pass_end = 10,

          [ProtoEnum(Name=@"move", Value=11)]
          move = 11,

          [ProtoEnum(Name=@"block", Value=12)]
          block = 12,

          [ProtoEnum(Name=@"beHit", Value=13)]
          beHit = 13,

          [ProtoEnum(Name=@"addRage", Value=14)]
          addRage = 14,

          [ProtoEnum(Name=@"buffOperation", Value=15)]
          buffOperation = 15,

          [ProtoEnum(Name=@"dead", Value=16)]
          dead = 16,

          [ProtoEnum(Name=@"revive", Value=17)]
          revive = 17,

          [ProtoEnum(Name=@"dodge", Value=18)]
          dodge = 18,

          [ProtoEnum(Name=@"counterBegin", Value=19)]
          counterBegin = 19,

          [ProtoEnum(Name=@"counterEnd", Value=20)]
          counterEnd = 20,

          [ProtoEnum(Name=@"transform", Value=21)]
          transform = 21,

          [ProtoEnum(Name=@"transformBack", Value=22)]
          transformBack = 22
        }

        /// <summary>
        /// LEGION_LEFT is 0 and so equals default(LegionSide). side is required and written even
        /// when left, while target_side drops it as its default.
        /// </summary>
        [ProtoContract(Name=@"LegionSide")]
        public enum LegionSide
        {

          [ProtoEnum(Name=@"LEGION_LEFT", Value=0)]
          LEGION_LEFT = 0,

          [ProtoEnum(Name=@"LEGION_RIGHT", Value=1)]
          LEGION_RIGHT = 1
        }

        /// <summary>
        /// Values start at 1; buff_op's initialiser supplies add_buff so the field never holds the
        /// unnamed 0 after construction or decode.
        /// </summary>
        [ProtoContract(Name=@"BuffOperationType")]
        public enum BuffOperationType
        {

          [ProtoEnum(Name=@"add_buff", Value=1)]
          add_buff = 1,

          [ProtoEnum(Name=@"remove_buff", Value=2)]
          remove_buff = 2
        }

        /// <summary>
        /// Enums marked TwosComplement are written as the varint of their numeric value; for
        /// example, move goes out as 11 and dead as 16.
        /// </summary>
        private ActionType _type;
        [ProtoMember(1, IsRequired=true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public ActionType type
        {
          get { return _type; }
          set { _type = value; }
        }

        /// <summary>
        /// Required, so LEGION_LEFT (0) is still written here, unlike in target_side.
        /// </summary>
        private LegionSide _side;
        [ProtoMember(2, IsRequired=true, Name=@"side", DataFormat = DataFormat.TwosComplement)]
        public LegionSide side
        {
          get { return _side; }
          set { _side = value; }
        }

        private int _location;
        [ProtoMember(3, IsRequired=true, Name=@"location", DataFormat = DataFormat.ZigZag)]
        public int location
        {
          get { return _location; }
          set { _location = value; }
        }

        /// <summary>
        /// 0 is the default, so actions without a skill send no tag 4 and decode with skill_id 0.
        /// </summary>
        private int _skill_id = 0;
        [ProtoMember(4, IsRequired = false, Name=@"skill_id", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int skill_id
        {
          get { return _skill_id; }
          set { _skill_id = value; }
        }

        private bool _is_normal = false;
        [ProtoMember(5, IsRequired = false, Name=@"is_normal", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool is_normal
        {
          get { return _is_normal; }
          set { _is_normal = value; }
        }

        private uint _damage_type = 0;
        [ProtoMember(6, IsRequired = false, Name=@"damage_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint damage_type
        {
          get { return _damage_type; }
          set { _damage_type = value; }
        }

        private int _add_rage_num = 0;
        [ProtoMember(7, IsRequired = false, Name=@"add_rage_num", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int add_rage_num
        {
          get { return _add_rage_num; }
          set { _add_rage_num = value; }
        }

        private uint _combo = 0;
        [ProtoMember(8, IsRequired = false, Name=@"combo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint combo
        {
          get { return _combo; }
          set { _combo = value; }
        }

        /// <summary>
        /// Defaults to LEGION_LEFT. An action targeting the left side omits tag 9, and an absent
        /// tag 9 reads back as left, so the two cases cannot be told apart after decoding.
        /// </summary>
        private LegionSide _target_side = LegionSide.LEGION_LEFT;
        [ProtoMember(9, IsRequired = false, Name=@"target_side", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(LegionSide.LEGION_LEFT)]
        public LegionSide target_side
        {
          get { return _target_side; }
          set { _target_side = value; }
        }

        /// <summary>
        /// Packed ZigZag block under tag 10. An action with no targets writes nothing and decodes
        /// to an empty list.
        /// </summary>
        private readonly List<int> _target_locations = new List<int>();
        [ProtoMember(10, Name=@"target_locations", DataFormat = DataFormat.ZigZag, Options = MemberSerializationOptions.Packed)]
        public List<int> target_locations
        {
          get { return _target_locations; }
        }

        private int _hit_point = 0;
        [ProtoMember(11, IsRequired = false, Name=@"hit_point", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int hit_point
        {
          get { return _hit_point; }
          set { _hit_point = value; }
        }

        private bool _critical = false;
        [ProtoMember(12, IsRequired = false, Name=@"critical", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool critical
        {
          get { return _critical; }
          set { _critical = value; }
        }

        private readonly List<uint> _buff_effects = new List<uint>();
        [ProtoMember(13, Name=@"buff_effects", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> buff_effects
        {
          get { return _buff_effects; }
        }

        /// <summary>
        /// Defaults to add_buff (1), so only remove_buff actions write tag 14. An action with no
        /// tag 14 reads as add_buff.
        /// </summary>
        private BuffOperationType _buff_op = BuffOperationType.add_buff;
        [ProtoMember(14, IsRequired = false, Name=@"buff_op", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(BuffOperationType.add_buff)]
        public BuffOperationType buff_op
        {
          get { return _buff_op; }
          set { _buff_op = value; }
        }

        private uint _buff = 0;
        [ProtoMember(15, IsRequired = false, Name=@"buff", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint buff
        {
          get { return _buff; }
          set { _buff = value; }
        }

        private uint _duration = 0;
        [ProtoMember(16, IsRequired = false, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint duration
        {
          get { return _duration; }
          set { _duration = value; }
        }

        private int _army_id = 0;
        [ProtoMember(17, IsRequired = false, Name=@"army_id", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int army_id
        {
          get { return _army_id; }
          set { _army_id = value; }
        }

        private int _rage_max_transform = 0;
        [ProtoMember(18, IsRequired = false, Name=@"rage_max_transform", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int rage_max_transform
        {
          get { return _rage_max_transform; }
          set { _rage_max_transform = value; }
        }

        private int _rage_cast_transform = 0;
        [ProtoMember(19, IsRequired = false, Name=@"rage_cast_transform", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int rage_cast_transform
        {
          get { return _rage_cast_transform; }
          set { _rage_cast_transform = value; }
        }

        /// <summary>
        /// Tag 21 is declared before executed's tag 20. Wire identity comes from the tag number,
        /// not position in the class, so reordering members leaves the encoding unchanged but
        /// renumbering breaks decoding of existing payloads.
        /// </summary>
        private int _transform_skill_id = 0;
        [ProtoMember(21, IsRequired = false, Name=@"transform_skill_id", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int transform_skill_id
        {
          get { return _transform_skill_id; }
          set { _transform_skill_id = value; }
        }

        /// <summary>
        /// false is the default, so only executed actions carry tag 20.
        /// </summary>
        private bool _executed = false;
        [ProtoMember(20, IsRequired = false, Name=@"executed", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool executed
        {
          get { return _executed; }
          set { _executed = value; }
        }

        private bool _is_sub_skill = false;
        [ProtoMember(22, IsRequired = false, Name=@"is_sub_skill", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool is_sub_skill
        {
          get { return _is_sub_skill; }
          set { _is_sub_skill = value; }
        }

        private int _absorb_point = 0;
        [ProtoMember(23, IsRequired = false, Name=@"absorb_point", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int absorb_point
        {
          get { return _absorb_point; }
          set { _absorb_point = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Outcome values start at 1 and are named relative to the left army; no member is 0.
    /// </summary>
    [ProtoContract(Name=@"ResultStatus")]
    public enum ResultStatus
    {

      [ProtoEnum(Name=@"LEFT_WIN", Value=1)]
      LEFT_WIN = 1,

      [ProtoEnum(Name=@"LEFT_LOSE", Value=2)]
      LEFT_LOSE = 2,

      [ProtoEnum(Name=@"DRAW", Value=3)]
      DRAW = 3
    }

    /// <summary>
    /// Required sub-messages: a freshly constructed report has both armies null until assigned, and
    /// each is written as a length-delimited nested ArmyInfo.
    /// </summary>
    private ArmyInfo _left_army;
    [ProtoMember(1, IsRequired=true, Name=@"left_army", DataFormat = DataFormat.Default)]
    public ArmyInfo left_army
    {
      get { return _left_army; }
      set { _left_army = value; }
    }

    private ArmyInfo _right_army;
    [ProtoMember(2, IsRequired=true, Name=@"right_army", DataFormat = DataFormat.Default)]
    public ArmyInfo right_army
    {
      get { return _right_army; }
      set { _right_army = value; }
    }

    /// <summary>
    /// Required and without an initialiser, so a newly constructed report holds 0, which matches no
    /// ResultStatus member, until it is assigned.
    /// </summary>
    private ResultStatus _result_status;
    [ProtoMember(3, IsRequired=true, Name=@"result_status", DataFormat = DataFormat.TwosComplement)]
    public ResultStatus result_status
    {
      get { return _result_status; }
      set { _result_status = value; }
    }

    /// <summary>
    /// Turns are appended in wire order, each as its own tag 4 record. The list is get-only, so
    /// decoding into a reused report appends to any turns already present.
    /// </summary>
    private readonly List<GameTurn> _game_turns = new List<GameTurn>();
    [ProtoMember(4, Name=@"game_turns", DataFormat = DataFormat.Default)]
    public List<GameTurn> game_turns
    {
      get { return _game_turns; }
    }

    private uint _battle_field = 0;
    [ProtoMember(5, IsRequired = false, Name=@"battle_field", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint battle_field
    {
      get { return _battle_field; }
      set { _battle_field = value; }
    }

    /// <summary>
    /// FixedSize float defaulting to 0f; an unset length is omitted and decodes as 0.
    /// </summary>
    private float _battle_length = 0;
    [ProtoMember(6, IsRequired = false, Name=@"battle_length", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(0f)]
    public float battle_length
    {
      get { return _battle_length; }
      set { _battle_length = value; }
    }

    /// <summary>
    /// Optional with Normal_Battle as default, so only boss and PvP reports write tag 7. An absent
    /// tag decodes as Normal_Battle.
    /// </summary>
    private BattleType _type = BattleType.Normal_Battle;
    [ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(BattleType.Normal_Battle)]
    public BattleType type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Same unknown-field store as the nested classes, covering tags on the root message beyond the
    /// seven declared here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
