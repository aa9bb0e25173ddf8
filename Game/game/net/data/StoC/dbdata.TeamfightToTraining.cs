/*
 * Defines plain protobuf-net message classes that carry rows of game data tables, each a flat set
 * of optional scalar and string members with no logic beyond get and set. Data moves through them
 * only by way of a protobuf-net serializer. On reading, it builds an instance with the
 * parameterless constructor, assigns each field it finds by tag number through the property
 * setter, and leaves absent fields at their initializer values; on writing, it reads the getters.
 * Instances share no state, and no call order is needed beyond constructing before use. Tags a
 * class does not map are kept in that instance's private extension slot, so they survive a read
 * followed by a rewrite.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// The contract Name serves as the message name in generated schema, while the wire bytes carry
	/// only field numbers and wire types. Renaming this class or its properties therefore keeps old
	/// data readable, but renumbering a ProtoMember breaks it.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_teamfight_buffer")]
	public class db_teamfight_buffer : ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor when it builds an instance from the
		/// wire, so it must remain. Field initializers run first, giving every member its declared
		/// default before any tag is applied.
		/// </summary>
		public db_teamfight_buffer() {}
		
		/// <summary>
		/// Each initializer matches its DefaultValue attribute, and protobuf-net omits a member on
		/// write when its value equals that DefaultValue. An id of 0 is never sent, and the reader
		/// still gets 0 only because the initializer yields it, so the two must stay in step;
		/// missing and zero cannot be told apart.
		/// </summary>
		private uint _id = default(uint);
		/// <summary>
		/// TwosComplement on a uint is a plain base-128 varint: 127 takes one byte, 128 takes two
		/// (0x80 0x01), and 300 becomes 0xAC 0x02. The key for field 1 as a varint is
		/// (1&lt;&lt;3)|0 = 8.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _type = default(int);
		/// <summary>
		/// ZigZag maps signed values to unsigned before varint encoding, so small negatives stay
		/// short: 0→0, -1→1, 1→2, -2→3, 2→4. Plain TwosComplement would spend ten bytes on any
		/// negative int. Both sides must agree on the format, because a value written one way
		/// decodes to a different number when read the other way.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Strings start as the empty string rather than null, so a message lacking field 3 still
		/// yields a usable value. With DefaultValue("") an empty name is also omitted on write.
		/// </summary>
		private string _name = "";
		/// <summary>
		/// Strings travel length-delimited as UTF-8: key (3&lt;&lt;3)|2 = 26, then a varint byte
		/// count, then the bytes, so a 5-byte name costs 7 bytes in all.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _resource = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resource", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint resource
		{
			get { return _resource; }
			set { _resource = value; }
		}
		/// <summary>
		/// rank_attack and rank_defence share an identical encoding at tags 6 and 7, so nothing in
		/// the serializer detects a sender that swaps them; only the tag numbers keep them apart.
		/// </summary>
		private int _rank_attack = default(int);
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank_attack", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int rank_attack
		{
			get { return _rank_attack; }
			set { _rank_attack = value; }
		}
		private int _rank_defence = default(int);
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank_defence", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int rank_defence
		{
			get { return _rank_defence; }
			set { _rank_defence = value; }
		}
		/// <summary>
		/// fixeddamage uses the ZigZag varint format, not DataFormat.FixedSize, so its size grows
		/// with magnitude. 63 zigzags to 126 and fits in one byte, while 64 zigzags to 128 and
		/// needs two.
		/// </summary>
		private int _fixeddamage = default(int);
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fixeddamage", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int fixeddamage
		{
			get { return _fixeddamage; }
			set { _fixeddamage = value; }
		}
		private int _fixedprotection = default(int);
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fixedprotection", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int fixedprotection
		{
			get { return _fixedprotection; }
			set { _fixedprotection = value; }
		}
		/// <summary>
		/// Holds tag/value data the serializer reads but maps to no member here. It stays null
		/// until protobuf-net asks for it with createIfMissing true. It belongs to this instance
		/// alone, so copying properties into a fresh object drops those unmapped fields.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference. The
		/// helper creates the extension object lazily through the ref parameter; otherwise it
		/// returns the existing one, or null when none exists and createIfMissing is false.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every member of this class is an unsigned varint, so a message where all four are zero
	/// serializes to zero bytes, since each default is omitted.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_teamfight_city_neighbor")]
	public class db_teamfight_city_neighbor : ProtoBuf.IExtensible
	{
		public db_teamfight_city_neighbor() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idcity_left = default(uint);
		/// <summary>
		/// idcity_left and idcity_right sit at distinct tags 2 and 3. Swapping their numbers would
		/// silently exchange the two values in data already written.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity_left", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcity_left
		{
			get { return _idcity_left; }
			set { _idcity_left = value; }
		}
		private uint _idcity_right = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcity_right", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcity_right
		{
			get { return _idcity_right; }
			set { _idcity_right = value; }
		}
		private uint _move_time = default(uint);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"move_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint move_time
		{
			get { return _move_time; }
			set { _move_time = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tags run 1 through 11, so every key fits in one byte; a key (tag&lt;&lt;3)|wiretype stays
	/// below 128 until tag 16. Each member added past tag 15 costs a second key byte.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_teamfight_city_template")]
	public class db_teamfight_city_template : ProtoBuf.IExtensible
	{
		public db_teamfight_city_template() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idmap = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idmap", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idmap
		{
			get { return _idmap; }
			set { _idmap = value; }
		}
		private int _type = default(int);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _idcampaign = default(uint);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idcampaign", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _idtroop = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idtroop", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		private int _side = default(int);
		/// <summary>
		/// side and the other int members here use ZigZag, so a value of -1 encodes as the single
		/// byte 1 after its key.
		/// </summary>
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"side", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int side
		{
			get { return _side; }
			set { _side = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _icon = "";
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _battle_effect = "";
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battle_effect", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string battle_effect
		{
			get { return _battle_effect; }
			set { _battle_effect = value; }
		}
		private int _mini_x = default(int);
		/// <summary>
		/// mini_x and mini_y are independent optional members. A point at the origin writes
		/// neither, and a point (-3, 4) writes zigzag values 5 and 8.
		/// </summary>
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mini_x", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int mini_x
		{
			get { return _mini_x; }
			set { _mini_x = value; }
		}
		private int _mini_y = default(int);
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mini_y", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int mini_y
		{
			get { return _mini_y; }
			set { _mini_y = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// For a repeated scalar tag, protobuf-net keeps the last value read, so if two id fields
	/// arrive in one message, the later one wins.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_teamfight_map")]
	public class db_teamfight_map : ProtoBuf.IExtensible
	{
		public db_teamfight_map() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike most classes here, this one has no id member; both fields are unsigned varints at
	/// tags 1 and 2.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_teamfight_mine")]
	public class db_teamfight_mine : ProtoBuf.IExtensible
	{
		public db_teamfight_mine() {}
		
		private uint _mine_count = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mine_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint mine_count
		{
			get { return _mine_count; }
			set { _mine_count = value; }
		}
		private uint _gather_time = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gather_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint gather_time
		{
			get { return _gather_time; }
			set { _gather_time = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_teamfight_turret")]
	public class db_teamfight_turret : ProtoBuf.IExtensible
	{
		public db_teamfight_turret() {}
		
		private uint _turret_count = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"turret_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint turret_count
		{
			get { return _turret_count; }
			set { _turret_count = value; }
		}
		/// <summary>
		/// life_drain is a uint, so it cannot hold a negative. A negative int needs an explicit
		/// cast, which wraps it: unchecked((uint)-1) becomes 4294967295 and then takes five varint
		/// bytes.
		/// </summary>
		private uint _life_drain = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"life_drain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint life_drain
		{
			get { return _life_drain; }
			set { _life_drain = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mixes unsigned varints with one fixed-size float, with strings at tags 4 and 5. Tags 1 to 11
	/// again keep every key at one byte.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_tech")]
	public class db_tech : ProtoBuf.IExtensible
	{
		public db_tech() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idtech_class = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtech_class", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idtech_class
		{
			get { return _idtech_class; }
			set { _idtech_class = value; }
		}
		private uint _min_building_lvl = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"min_building_lvl", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint min_building_lvl
		{
			get { return _min_building_lvl; }
			set { _min_building_lvl = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _visible_lvl = default(uint);
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"visible_lvl", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint visible_lvl
		{
			get { return _visible_lvl; }
			set { _visible_lvl = value; }
		}
		private uint _require_blvl_interval = default(uint);
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"require_blvl_interval", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint require_blvl_interval
		{
			get { return _require_blvl_interval; }
			set { _require_blvl_interval = value; }
		}
		private uint _max_level = default(uint);
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint max_level
		{
			get { return _max_level; }
			set { _max_level = value; }
		}
		private uint _effect_type = default(uint);
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"effect_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint effect_type
		{
			get { return _effect_type; }
			set { _effect_type = value; }
		}
		private uint _startup_level = default(uint);
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"startup_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint startup_level
		{
			get { return _startup_level; }
			set { _startup_level = value; }
		}
		/// <summary>
		/// DefaultValue(default(float)) is 0.0f, so an effect_value of exactly zero is omitted on
		/// write and reads back as 0 from the initializer.
		/// </summary>
		private float _effect_value = default(float);
		/// <summary>
		/// FixedSize writes the float as 4 little-endian IEEE 754 bytes under key (11&lt;&lt;3)|5 =
		/// 93. Any value that is written therefore costs exactly five bytes, regardless of
		/// magnitude.
		/// </summary>
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"effect_value", DataFormat = ProtoBuf.DataFormat.FixedSize)]
		[System.ComponentModel.DefaultValue(default(float))]
		public float effect_value
		{
			get { return _effect_value; }
			set { _effect_value = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Shares its member shape with db_teamfight_map but has a separate contract name and type, so
	/// the serializer treats the two as unrelated messages.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_tech_class")]
	public class db_tech_class : ProtoBuf.IExtensible
	{
		public db_tech_class() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// All five members are unsigned varints, and tags fix their identity; for example, a level of
	/// 3 always writes key 24 followed by the byte 3.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_tech_consume")]
	public class db_tech_consume : ProtoBuf.IExtensible
	{
		public db_tech_consume() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idtech = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtech", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idtech
		{
			get { return _idtech; }
			set { _idtech = value; }
		}
		private uint _level = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _practice = default(uint);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"practice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint practice
		{
			get { return _practice; }
			set { _practice = value; }
		}
		private uint _point = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"point", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint point
		{
			get { return _point; }
			set { _point = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Only two members; effect_name follows the same empty-string default rule, so an entry with
	/// an empty name writes just its id, and nothing at all when that id is also 0.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_tech_effect_type")]
	public class db_tech_effect_type : ProtoBuf.IExtensible
	{
		public db_tech_effect_type() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _effect_name = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect_name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string effect_name
		{
			get { return _effect_name; }
			set { _effect_name = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Any of the three strings left empty is skipped on write. A row with only text_chs set writes
	/// its id (if nonzero) and that one string.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_text")]
	public class db_text : ProtoBuf.IExtensible
	{
		public db_text() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private string _text_chs = "";
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"text_chs", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string text_chs
		{
			get { return _text_chs; }
			set { _text_chs = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_tooltip")]
	public class db_tooltip : ProtoBuf.IExtensible
	{
		public db_tooltip() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _uiname = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uiname", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string uiname
		{
			get { return _uiname; }
			set { _uiname = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// idtext is a plain unsigned varint at tag 4; the class stores the number and does no
		/// lookup on it.
		/// </summary>
		private uint _idtext = default(uint);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idtext", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idtext
		{
			get { return _idtext; }
			set { _idtext = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An id and a name only, each omitted when at its default, so a default instance serializes to
	/// an empty message.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_training_class")]
	public class db_training_class : ProtoBuf.IExtensible
	{
		public db_training_class() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_training_event")]
	public class db_training_event : ProtoBuf.IExtensible
	{
		public db_training_event() {}
		
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _level = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private string _type = "";
		/// <summary>
		/// Here type is a string rather than the int used by other classes in this namespace. Its
		/// tag 3 therefore uses wire type 2 instead of a varint, and the two shapes are not
		/// interchangeable on the wire.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _bonus = default(int);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bonus", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon = default(int);
		/// <summary>
		/// icon is a ZigZag int here, whereas db_teamfight_city_template carries icon as a string;
		/// the same member name does not imply the same wire type.
		/// </summary>
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _desc = "";
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no id member. slot is unsigned while gold is signed ZigZag, so a gold of -50 encodes as
	/// 99 and fits in one byte after its key.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"db_training_slot_buy")]
	public class db_training_slot_buy : ProtoBuf.IExtensible
	{
		public db_training_slot_buy() {}
		
		private uint _slot = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private int _gold = default(int);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		/// <summary>
		/// As in every class here, this slot is per instance and is filled only while deserializing
		/// data that carries tags other than 1 and 2.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
