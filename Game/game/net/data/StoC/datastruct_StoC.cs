#pragma warning disable 1591

namespace game.net.data.StoC {
	/// <summary>
	/// [140]打探怪物领域
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingMonster")]
	public class BuildingMonster : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs a parameterless constructor to create the instance before it assigns
		/// the fields it reads. Every class here declares an empty one for that reason.
		/// </summary>
		public BuildingMonster() {}

		/// <summary>
		/// IsRequired means field 1 is written on every serialization, even when the value would
		/// otherwise count as default. With no initializer, the field stays null until it is
		/// assigned or read from the wire.
		/// </summary>
		private global::game.net.data.StoC.db_character_building_monster _monster;
		/// <summary>
		/// The number 1 identifies this field on the wire, and Name only labels it. Renaming the
		/// property does not change the bytes, but changing the number breaks decoding for any peer
		/// that still uses the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_building_monster monster
		{
			get { return _monster; }
			set { _monster = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so the serializer adds decoded elements to
		/// this same instance. If an object that already holds elements is merged into, the new
		/// elements are appended rather than replacing the old ones. An empty list writes nothing
		/// for field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_building_monster_army> _armys = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_building_monster_army>();
		[global::ProtoBuf.ProtoMember(2, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_building_monster_army> armys
		{
			get { return _armys; }
		}

		/// <summary>
		/// The initializer and DefaultValue("") agree, so an empty name is left out of the output.
		/// When field 3 is absent, the property reads as "" rather than null.
		/// </summary>
		private string _killer_name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killer_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string killer_name
		{
			get { return _killer_name; }
			set { _killer_name = value; }
		}

		/// <summary>
		/// Holds any fields whose numbers this class does not declare, so data from a peer with a
		/// wider schema is kept instead of dropped. It stays null until GetExtensionObject is
		/// called with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through an
		/// IExtensible reference. The field is passed by ref so the helper can store a newly
		/// created extension object back into it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// [148]镇妖分部队数据
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodTroop")]
	public class GodTroop : global::ProtoBuf.IExtensible
	{
		public GodTroop() {}

		/// <summary>
		/// Uses the same layout as BuildingMonster: one required record in field 1 and a repeated
		/// army list in field 2, but without the optional string.
		/// </summary>
		private global::game.net.data.StoC.db_character_god_troop _troop;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_god_troop troop
		{
			get { return _troop; }
			set { _troop = value; }
		}
		/// <summary>
		/// Each army row is written as its own length-prefixed nested message under field 2, so the
		/// number of rows equals the number of field-2 entries read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_god_troop_army> _armys = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_god_troop_army>();
		[global::ProtoBuf.ProtoMember(2, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_god_troop_army> armys
		{
			get { return _armys; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// [148]镇妖分队
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodTroops")]
	public class GodTroops : global::ProtoBuf.IExtensible
	{
		public GodTroops() {}

		/// <summary>
		/// The only member is a list of GodTroop messages. An empty GodTroops therefore serializes
		/// to zero bytes, apart from any retained extension data.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.GodTroop> _troops = new global::System.Collections.Generic.List<global::game.net.data.StoC.GodTroop>();
		[global::ProtoBuf.ProtoMember(1, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.GodTroop> troops
		{
			get { return _troops; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// [150]试练分部队数据
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrialTroop")]
	public class TrialTroop : global::ProtoBuf.IExtensible
	{
		public TrialTroop() {}

		/// <summary>
		/// TrialTroop carries only an army list and no record of its own. An instance with no
		/// armies produces an empty message.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_trial_army> _armys = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_trial_army>();
		[global::ProtoBuf.ProtoMember(1, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_trial_army> armys
		{
			get { return _armys; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrialTroops")]
	public class TrialTroops : global::ProtoBuf.IExtensible
	{
		public TrialTroops() {}

		/// <summary>
		/// Unlike GodTroops, the single troop record sits at this outer level, and each nested
		/// TrialTroop carries only army rows. Code that needs the record for a sub-troop must read
		/// it from here.
		/// </summary>
		private global::game.net.data.StoC.db_character_trial_troop _troop;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_trial_troop troop
		{
			get { return _troop; }
			set { _troop = value; }
		}
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.TrialTroop> _troops = new global::System.Collections.Generic.List<global::game.net.data.StoC.TrialTroop>();
		[global::ProtoBuf.ProtoMember(2, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.TrialTroop> troops
		{
			get { return _troops; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewbieQuestParam")]
	public class NewbieQuestParam : global::ProtoBuf.IExtensible
	{
		public NewbieQuestParam() {}

		/// <summary>
		/// All three members are required, so they are written even when zero. For example, questid
		/// 5 with finished 0 and got 0 encodes as three tag-and-value pairs of two bytes each, six
		/// bytes in total.
		/// </summary>
		private uint _questid;
		/// <summary>
		/// TwosComplement on a uint is a plain varint. Values up to 127 fit in one byte, and 128
		/// needs two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"questid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint questid
		{
			get { return _questid; }
			set { _questid = value; }
		}
		private uint _finished;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		private uint _got;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint got
		{
			get { return _got; }
			set { _got = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Demon")]
	public class Demon : global::ProtoBuf.IExtensible
	{
		public Demon() {}

		/// <summary>
		/// The required record comes first. Fields 2 and 3 are independent lists, and either one
		/// may be empty in a given message.
		/// </summary>
		private global::game.net.data.StoC.db_character_demon _demon;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"demon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_demon demon
		{
			get { return _demon; }
			set { _demon = value; }
		}
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_demon_army> _armys = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_demon_army>();
		[global::ProtoBuf.ProtoMember(2, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_demon_army> armys
		{
			get { return _armys; }
		}

		/// <summary>
		/// Records are stored as received, in wire order. Nothing here sorts them or removes
		/// duplicates.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_demon_record> _records = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_demon_record>();
		[global::ProtoBuf.ProtoMember(3, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_demon_record> records
		{
			get { return _records; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SDDetailMember")]
	public class SDDetailMember : global::ProtoBuf.IExtensible
	{
		public SDDetailMember() {}

		/// <summary>
		/// The id is required and is always written. A large ulong takes up to ten varint bytes.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Optional uints default to 0, and a value of 0 is not written. A receiver therefore
		/// cannot tell a zero that was sent from a field that was left out: both read as 0. The
		/// same rule applies to the other optional numeric fields in this class.
		/// </summary>
		private uint _gen1_armytype = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gen1_armytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gen1_armytype
		{
			get { return _gen1_armytype; }
			set { _gen1_armytype = value; }
		}
		private uint _gen1_skill = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gen1_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gen1_skill
		{
			get { return _gen1_skill; }
			set { _gen1_skill = value; }
		}
		private uint _gen1_pos = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gen1_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gen1_pos
		{
			get { return _gen1_pos; }
			set { _gen1_pos = value; }
		}
		/// <summary>
		/// ZigZag maps signed values to small unsigned ones: -1 becomes 1, 1 becomes 2 and -2
		/// becomes 3, each taking one byte. Plain two's-complement would take ten bytes for any
		/// negative int. Both peers must use the same format, or the decoded numbers will differ.
		/// </summary>
		private int _gen2_id = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gen2_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int gen2_id
		{
			get { return _gen2_id; }
			set { _gen2_id = value; }
		}
		/// <summary>
		/// Like gen2_id, this int is ZigZag-encoded, unlike the gen1_pos uint above, which uses
		/// plain varint encoding.
		/// </summary>
		private int _gen2_pos = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gen2_pos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int gen2_pos
		{
			get { return _gen2_pos; }
			set { _gen2_pos = value; }
		}
		private uint _level = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// pos and toleave are required, so they are always written, including 0 and false. This
		/// differs from the optional fields around them, which are left out when they hold their
		/// default.
		/// </summary>
		private uint _pos;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private bool _toleave;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"toleave", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool toleave
		{
			get { return _toleave; }
			set { _toleave = value; }
		}
		private uint _gender = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
		private uint _faceid = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"faceid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint faceid
		{
			get { return _faceid; }
			set { _faceid = value; }
		}
		/// <summary>
		/// The default is false, so only true is written. A missing field 13 reads as false.
		/// </summary>
		private bool _is_ready = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"is_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_ready
		{
			get { return _is_ready; }
			set { _is_ready = value; }
		}
		/// <summary>
		/// Field 14 is an optional uint named sid, defaulting to 0 and omitted when 0, the same as
		/// field 12 of CharacterDummyChallenge.
		/// </summary>
		private uint _sid = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sid
		{
			get { return _sid; }
			set { _sid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SealDevilDetail")]
	public class SealDevilDetail : global::ProtoBuf.IExtensible
	{
		public SealDevilDetail() {}

		/// <summary>
		/// Every scalar before the list is optional with a default of 0. A message with no leader,
		/// stage, step or count set carries only the member list and the required disband flag.
		/// </summary>
		private ulong _leaderid = default(ulong);
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leaderid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong leaderid
		{
			get { return _leaderid; }
			set { _leaderid = value; }
		}
		private uint _idstage = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idstage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idstage
		{
			get { return _idstage; }
			set { _idstage = value; }
		}
		private uint _idstep = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idstep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idstep
		{
			get { return _idstep; }
			set { _idstep = value; }
		}
		private uint _count = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Each SDDetailMember is written as a nested message under field 5. The list keeps the
		/// order in which members were added or received.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.SDDetailMember> _member = new global::System.Collections.Generic.List<global::game.net.data.StoC.SDDetailMember>();
		[global::ProtoBuf.ProtoMember(5, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.SDDetailMember> member
		{
			get { return _member; }
		}

		/// <summary>
		/// Required, so disband is always written, even when false. It comes after the member list
		/// because fields are written in order of their numbers.
		/// </summary>
		private bool _disband;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"disband", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool disband
		{
			get { return _disband; }
			set { _disband = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryShopItem")]
	public class MysteryShopItem : global::ProtoBuf.IExtensible
	{
		public MysteryShopItem() {}

		/// <summary>
		/// DefaultValue(default(Treasure)) is null, so a null treasure is not written, and an
		/// absent field leaves it null. Readers must check treasure, cost, gem, amulet and
		/// origin_cost for null, because any combination of them may be present.
		/// </summary>
		private global::game.net.data.StoC.Treasure _treasure = null;
		[global::System.ComponentModel.DefaultValue(default(global::game.net.data.StoC.Treasure))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.Treasure treasure
		{
			get { return _treasure; }
			set { _treasure = value; }
		}
		private global::game.net.data.StoC.Treasure _cost = null;
		[global::System.ComponentModel.DefaultValue(default(global::game.net.data.StoC.Treasure))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.Treasure cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		/// <summary>
		/// The initializer and the attribute both use 1. A color of 1 is therefore not written and
		/// reads back as 1 when absent, while a color of 0 differs from the default and is written
		/// explicitly.
		/// </summary>
		private uint _color = (uint)1;
		[global::System.ComponentModel.DefaultValue((uint)1)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		private global::game.net.data.StoC.db_character_gem _gem = null;
		[global::System.ComponentModel.DefaultValue(default(global::game.net.data.StoC.db_character_gem))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_gem gem
		{
			get { return _gem; }
			set { _gem = value; }
		}
		private global::game.net.data.StoC.db_character_amulet _amulet = null;
		[global::System.ComponentModel.DefaultValue(default(global::game.net.data.StoC.db_character_amulet))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amulet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_amulet amulet
		{
			get { return _amulet; }
			set { _amulet = value; }
		}
		private global::game.net.data.StoC.Treasure _origin_cost = null;
		[global::System.ComponentModel.DefaultValue(default(global::game.net.data.StoC.Treasure))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"origin_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.Treasure origin_cost
		{
			get { return _origin_cost; }
			set { _origin_cost = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryShopSpecialItem")]
	public class MysteryShopSpecialItem : global::ProtoBuf.IExtensible
	{
		public MysteryShopSpecialItem() {}

		/// <summary>
		/// Here treasure, cost and origin_cost are required, unlike the optional ones in
		/// MysteryShopItem. Even so, the fields start null until they are assigned or decoded.
		/// </summary>
		private global::game.net.data.StoC.Treasure _treasure;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.Treasure treasure
		{
			get { return _treasure; }
			set { _treasure = value; }
		}
		private global::game.net.data.StoC.Treasure _cost;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.Treasure cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private global::game.net.data.StoC.Treasure _origin_cost;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"origin_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.Treasure origin_cost
		{
			get { return _origin_cost; }
			set { _origin_cost = value; }
		}
		/// <summary>
		/// Same rule as MysteryShopItem.color: a value of 1 is omitted and restored from the
		/// initializer, and any other value is sent.
		/// </summary>
		private uint _color = (uint)1;
		[global::System.ComponentModel.DefaultValue((uint)1)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		private bool _recommended = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool recommended
		{
			get { return _recommended; }
			set { _recommended = value; }
		}
		/// <summary>
		/// Optional, with a default of 0, and omitted when 0, so a missing field 6 and an explicit
		/// 0 look the same to the reader.
		/// </summary>
		private uint _refresh_time = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		/// <summary>
		/// Also omitted when 0. A receiver sees 0 for both an unsent value and a sent 0.
		/// </summary>
		private uint _seconds_left = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seconds_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint seconds_left
		{
			get { return _seconds_left; }
			set { _seconds_left = value; }
		}
		/// <summary>
		/// The default is false, so only a true sold flag appears on the wire.
		/// </summary>
		private bool _sold = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sold
		{
			get { return _sold; }
			set { _sold = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryShop")]
	public class MysteryShop : global::ProtoBuf.IExtensible
	{
		public MysteryShop() {}

		/// <summary>
		/// Regular items are in field 1 and special items in field 4, so they arrive as separate
		/// lists, each in its own wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.MysteryShopItem> _item = new global::System.Collections.Generic.List<global::game.net.data.StoC.MysteryShopItem>();
		[global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.MysteryShopItem> item
		{
			get { return _item; }
		}

		/// <summary>
		/// These optional uints are omitted when 0. The lists and scalars alternate in field-number
		/// order (1 list, 2 and 3 scalars, 4 list, 5 and 6 scalars), which is also the order they
		/// are written in.
		/// </summary>
		private uint _new_item_num = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint new_item_num
		{
			get { return _new_item_num; }
			set { _new_item_num = value; }
		}
		private uint _special_day = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"special_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint special_day
		{
			get { return _special_day; }
			set { _special_day = value; }
		}
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.MysteryShopSpecialItem> _special_item = new global::System.Collections.Generic.List<global::game.net.data.StoC.MysteryShopSpecialItem>();
		[global::ProtoBuf.ProtoMember(4, Name=@"special_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.MysteryShopSpecialItem> special_item
		{
			get { return _special_item; }
		}

		/// <summary>
		/// The start and end timestamps are independent optional fields. Either one reads as 0 when
		/// it was not sent.
		/// </summary>
		private uint _special_start_timestamp = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"special_start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint special_start_timestamp
		{
			get { return _special_start_timestamp; }
			set { _special_start_timestamp = value; }
		}
		private uint _special_end_timestamp = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"special_end_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint special_end_timestamp
		{
			get { return _special_end_timestamp; }
			set { _special_end_timestamp = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleReportRecord")]
	public class BattleReportRecord : global::ProtoBuf.IExtensible
	{
		public BattleReportRecord() {}

		/// <summary>
		/// All four members are required and always written. A report id of 0 or a saved value of
		/// false still appears on the wire.
		/// </summary>
		private ulong _idbattle_report;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong idbattle_report
		{
			get { return _idbattle_report; }
			set { _idbattle_report = value; }
		}
		/// <summary>
		/// desc has no initializer, unlike the optional strings elsewhere in this file, so it is
		/// null until it is assigned or decoded.
		/// </summary>
		private string _desc;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _timestamp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}
		private bool _saved;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"saved", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool saved
		{
			get { return _saved; }
			set { _saved = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharacterDummyChallenge")]
	public class CharacterDummyChallenge : global::ProtoBuf.IExtensible
	{
		public CharacterDummyChallenge() {}

		/// <summary>
		/// Fields 1 to 5 are required and always written, even as 0. Fields 6 onward are optional
		/// and are left out when they equal their defaults.
		/// </summary>
		private uint _rank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private uint _challenge_level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint challenge_level
		{
			get { return _challenge_level; }
			set { _challenge_level = value; }
		}
		private uint _wave_count;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"wave_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint wave_count
		{
			get { return _wave_count; }
			set { _wave_count = value; }
		}
		private uint _enemy_count;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enemy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint enemy_count
		{
			get { return _enemy_count; }
			set { _enemy_count = value; }
		}
		private uint _total_damage;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint total_damage
		{
			get { return _total_damage; }
			set { _total_damage = value; }
		}
		/// <summary>
		/// With a default of 0 and no required flag, a next_challenge_level of 0 is not sent and
		/// reads as 0 when absent.
		/// </summary>
		private uint _next_challenge_level = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"next_challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint next_challenge_level
		{
			get { return _next_challenge_level; }
			set { _next_challenge_level = value; }
		}
		private uint _level = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// An empty name is omitted and reads back as "", as with killer_name in BuildingMonster.
		/// </summary>
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// The bonus Treasure entries are nested messages under field 9, kept in the order they
		/// were received. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> _bonuses = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
		[global::ProtoBuf.ProtoMember(9, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> bonuses
		{
			get { return _bonuses; }
		}

		/// <summary>
		/// Only a true value is written. A missing field 10 reads as false.
		/// </summary>
		private bool _can_take = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"can_take", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool can_take
		{
			get { return _can_take; }
			set { _can_take = value; }
		}
		/// <summary>
		/// This counter is omitted when it is 0, so a missing field 11 and a zero count read the
		/// same.
		/// </summary>
		private uint _fast_challenge_left_times = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"fast_challenge_left_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fast_challenge_left_times
		{
			get { return _fast_challenge_left_times; }
			set { _fast_challenge_left_times = value; }
		}
		/// <summary>
		/// Field 12 holds an optional uint named sid, handled the same way as field 14 of
		/// SDDetailMember: 0 is not sent and is the value read when the field is absent.
		/// </summary>
		private uint _sid = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sid
		{
			get { return _sid; }
			set { _sid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore 1591
