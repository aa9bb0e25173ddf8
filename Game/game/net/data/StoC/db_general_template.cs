/*
 * Describes one record of 52 optional protobuf-net fields: identifiers, names and text, numeric
 * attributes and flags. Signed ints go out as ZigZag varints, uints as plain varints, bools as a
 * single varint byte and strings as length-prefixed UTF-8. Every field defaults to 0, false or "",
 * and a field equal to its default is not written, so an absent field and a default one read back
 * the same. Fields 1 to 15 have one-byte keys on the wire and fields 16 to 52 have two-byte keys.
 * Unmapped fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_template")]
	public class db_general_template : IExtensible
	{
		private uint _id;
		/// <summary>
		/// The key for field 1 is the single byte 0x08, that is (1 &lt;&lt; 3) | 0 for a varint; an
		/// id of 0 is omitted entirely.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idarmy_template;
		/// <summary>
		/// Plain varint: an id of 200 needs two bytes, 0xC8 0x01.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"idarmy_template", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idarmy_template
		{
			get { return _idarmy_template; }
			set { _idarmy_template = value; }
		}
		private string _name = "";
		/// <summary>
		/// Starts as "", so an instance built in code or read from a message without field 3
		/// returns an empty string rather than null.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon;
		/// <summary>
		/// ZigZag coded, so -1 costs one byte here, where a signed int sent as TwosComplement would
		/// take ten.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _biography = "";
		/// <summary>
		/// Length-prefixed UTF-8 on the wire: a 200-byte text costs a two-byte length before the
		/// data.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"biography", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string biography
		{
			get { return _biography; }
			set { _biography = value; }
		}
		private int _strength;
		/// <summary>
		/// Fields 6 to 8 are signed ZigZag ints; a value such as 100 becomes 200 and takes two
		/// bytes.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"strength", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int strength
		{
			get { return _strength; }
			set { _strength = value; }
		}
		private int _leadership;
		[ProtoMember(7, IsRequired = false, Name=@"leadership", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int leadership
		{
			get { return _leadership; }
			set { _leadership = value; }
		}
		private int _power;
		[ProtoMember(8, IsRequired = false, Name=@"power", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		private uint _skill1;
		/// <summary>
		/// Fields 9 to 14 form two triples of unsigned ids, each omitted when 0, so a reader sees 0
		/// for any slot the sender left unset.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"skill1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill1
		{
			get { return _skill1; }
			set { _skill1 = value; }
		}
		private uint _skill2;
		[ProtoMember(10, IsRequired = false, Name=@"skill2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill2
		{
			get { return _skill2; }
			set { _skill2 = value; }
		}
		private uint _skill3;
		[ProtoMember(11, IsRequired = false, Name=@"skill3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill3
		{
			get { return _skill3; }
			set { _skill3 = value; }
		}
		private uint _spec1;
		/// <summary>
		/// The spec triple mirrors the skill triple: plain varints with no link between slots
		/// enforced here.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name=@"spec1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint spec1
		{
			get { return _spec1; }
			set { _spec1 = value; }
		}
		private uint _spec2;
		[ProtoMember(13, IsRequired = false, Name=@"spec2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint spec2
		{
			get { return _spec2; }
			set { _spec2 = value; }
		}
		private uint _spec3;
		[ProtoMember(14, IsRequired = false, Name=@"spec3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint spec3
		{
			get { return _spec3; }
			set { _spec3 = value; }
		}
		private uint _first_skill1;
		/// <summary>
		/// Field 15 is the last one whose key fits in one byte: (15 &lt;&lt; 3) | 0 is 120.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name=@"first_skill1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_skill1
		{
			get { return _first_skill1; }
			set { _first_skill1 = value; }
		}
		private uint _first_skill2;
		/// <summary>
		/// Field 16 is the first whose key needs two bytes: 16 &lt;&lt; 3 is 128, past the one-byte
		/// varint limit of 127, giving 0x80 0x01.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"first_skill2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_skill2
		{
			get { return _first_skill2; }
			set { _first_skill2 = value; }
		}
		private uint _first_skill3;
		[ProtoMember(17, IsRequired = false, Name=@"first_skill3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_skill3
		{
			get { return _first_skill3; }
			set { _first_skill3 = value; }
		}
		private uint _first_spec1;
		/// <summary>
		/// Fields 18 to 20 repeat the layout of fields 12 to 14 as independent unsigned values.
		/// </summary>
		[ProtoMember(18, IsRequired = false, Name=@"first_spec1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_spec1
		{
			get { return _first_spec1; }
			set { _first_spec1 = value; }
		}
		private uint _first_spec2;
		[ProtoMember(19, IsRequired = false, Name=@"first_spec2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_spec2
		{
			get { return _first_spec2; }
			set { _first_spec2 = value; }
		}
		private uint _first_spec3;
		[ProtoMember(20, IsRequired = false, Name=@"first_spec3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_spec3
		{
			get { return _first_spec3; }
			set { _first_spec3 = value; }
		}
		private int _sex;
		[ProtoMember(21, IsRequired = false, Name=@"sex", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private bool _system_notice;
		/// <summary>
		/// A bool is written as varint 1 for true; false equals the default and is not written, so
		/// a missing field reads as false.
		/// </summary>
		[ProtoMember(22, IsRequired = false, Name=@"system_notice", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool system_notice
		{
			get { return _system_notice; }
			set { _system_notice = value; }
		}
		private uint _hp_stars;
		/// <summary>
		/// Fields 23 to 26 are four unsigned counts sent as plain varints and omitted at 0.
		/// </summary>
		[ProtoMember(23, IsRequired = false, Name=@"hp_stars", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint hp_stars
		{
			get { return _hp_stars; }
			set { _hp_stars = value; }
		}
		private uint _attack_stars;
		[ProtoMember(24, IsRequired = false, Name=@"attack_stars", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint attack_stars
		{
			get { return _attack_stars; }
			set { _attack_stars = value; }
		}
		private uint _defense_stars;
		[ProtoMember(25, IsRequired = false, Name=@"defense_stars", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint defense_stars
		{
			get { return _defense_stars; }
			set { _defense_stars = value; }
		}
		private uint _spell_stars;
		[ProtoMember(26, IsRequired = false, Name=@"spell_stars", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint spell_stars
		{
			get { return _spell_stars; }
			set { _spell_stars = value; }
		}
		private uint _color;
		/// <summary>
		/// Plain varint uint in field 27; its key is the two bytes 0xD8 0x01, since 27 &lt;&lt; 3
		/// is 216.
		/// </summary>
		[ProtoMember(27, IsRequired = false, Name=@"color", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		private uint _attrib1;
		[ProtoMember(28, IsRequired = false, Name=@"attrib1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint attrib1
		{
			get { return _attrib1; }
			set { _attrib1 = value; }
		}
		private uint _attrib2;
		[ProtoMember(29, IsRequired = false, Name=@"attrib2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint attrib2
		{
			get { return _attrib2; }
			set { _attrib2 = value; }
		}
		private uint _cost_soul_type;
		/// <summary>
		/// Fields 30 and 31 are separate unsigned values, and since neither is required, either
		/// reads as 0 when the sender left it unset.
		/// </summary>
		[ProtoMember(30, IsRequired = false, Name=@"cost_soul_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint cost_soul_type
		{
			get { return _cost_soul_type; }
			set { _cost_soul_type = value; }
		}
		private uint _cost_value;
		[ProtoMember(31, IsRequired = false, Name=@"cost_value", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint cost_value
		{
			get { return _cost_value; }
			set { _cost_value = value; }
		}
		private uint _unlock_level;
		/// <summary>
		/// Plain varint: a level of 127 fits in one byte, while 128 needs two, 0x80 0x01.
		/// </summary>
		[ProtoMember(32, IsRequired = false, Name=@"unlock_level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint unlock_level
		{
			get { return _unlock_level; }
			set { _unlock_level = value; }
		}
		private uint _idcampaign;
		/// <summary>
		/// Fields 33 and 34 are unsigned ids that read back as 0 when absent.
		/// </summary>
		[ProtoMember(33, IsRequired = false, Name=@"idcampaign", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _idtroop;
		[ProtoMember(34, IsRequired = false, Name=@"idtroop", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		private bool _recomanded;
		/// <summary>
		/// Fields 35 to 37 are three independent bools, each sent only when true.
		/// </summary>
		[ProtoMember(35, IsRequired = false, Name=@"recomanded", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool recomanded
		{
			get { return _recomanded; }
			set { _recomanded = value; }
		}
		private bool _islow;
		[ProtoMember(36, IsRequired = false, Name=@"islow", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool islow
		{
			get { return _islow; }
			set { _islow = value; }
		}
		private bool _active;
		[ProtoMember(37, IsRequired = false, Name=@"active", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool active
		{
			get { return _active; }
			set { _active = value; }
		}
		private int _sortid;
		/// <summary>
		/// Signed ZigZag int; unlike the uint fields it can hold a negative value, which costs as
		/// little as a positive one of similar size.
		/// </summary>
		[ProtoMember(38, IsRequired = false, Name=@"sortid", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int sortid
		{
			get { return _sortid; }
			set { _sortid = value; }
		}
		private int _base_attack;
		/// <summary>
		/// Fields 39 to 44 alternate a base value and a matching _add value for three names, all
		/// signed ZigZag ints omitted at 0.
		/// </summary>
		[ProtoMember(39, IsRequired = false, Name=@"base_attack", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int base_attack
		{
			get { return _base_attack; }
			set { _base_attack = value; }
		}
		private int _base_attack_add;
		[ProtoMember(40, IsRequired = false, Name=@"base_attack_add", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int base_attack_add
		{
			get { return _base_attack_add; }
			set { _base_attack_add = value; }
		}
		private int _base_defence;
		[ProtoMember(41, IsRequired = false, Name=@"base_defence", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int base_defence
		{
			get { return _base_defence; }
			set { _base_defence = value; }
		}
		private int _base_defence_add;
		[ProtoMember(42, IsRequired = false, Name=@"base_defence_add", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int base_defence_add
		{
			get { return _base_defence_add; }
			set { _base_defence_add = value; }
		}
		private int _base_spell;
		[ProtoMember(43, IsRequired = false, Name=@"base_spell", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int base_spell
		{
			get { return _base_spell; }
			set { _base_spell = value; }
		}
		private int _base_spell_add;
		[ProtoMember(44, IsRequired = false, Name=@"base_spell_add", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int base_spell_add
		{
			get { return _base_spell_add; }
			set { _base_spell_add = value; }
		}
		private uint _battle_type;
		/// <summary>
		/// Fields 45 to 48 are unsigned varints; each reads as 0 when absent.
		/// </summary>
		[ProtoMember(45, IsRequired = false, Name=@"battle_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint battle_type
		{
			get { return _battle_type; }
			set { _battle_type = value; }
		}
		private uint _special_quest;
		[ProtoMember(46, IsRequired = false, Name=@"special_quest", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint special_quest
		{
			get { return _special_quest; }
			set { _special_quest = value; }
		}
		private uint _special_event;
		[ProtoMember(47, IsRequired = false, Name=@"special_event", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint special_event
		{
			get { return _special_event; }
			set { _special_event = value; }
		}
		private uint _value;
		/// <summary>
		/// The property is named value, so inside its setter the word value means the implicit
		/// setter parameter, and the stored field must be reached as _value.
		/// </summary>
		[ProtoMember(48, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint value
		{
			get { return _value; }
			set { _value = value; }
		}
		private string _type_def = "";
		/// <summary>
		/// The only string among fields 45 to 52; it is empty by default and omitted when empty.
		/// </summary>
		[ProtoMember(49, IsRequired = false, Name=@"type_def", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string type_def
		{
			get { return _type_def; }
			set { _type_def = value; }
		}
		private uint _type_attack;
		[ProtoMember(50, IsRequired = false, Name=@"type_attack", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint type_attack
		{
			get { return _type_attack; }
			set { _type_attack = value; }
		}
		private uint _special_nation;
		[ProtoMember(51, IsRequired = false, Name=@"special_nation", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint special_nation
		{
			get { return _special_nation; }
			set { _special_nation = value; }
		}
		private uint _general_star_category_level;
		/// <summary>
		/// Highest field number, 52; its key is the two bytes 0xA0 0x03, from 52 &lt;&lt; 3 = 416.
		/// </summary>
		[ProtoMember(52, IsRequired = false, Name=@"general_star_category_level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint general_star_category_level
		{
			get { return _general_star_category_level; }
			set { _general_star_category_level = value; }
		}
		/// <summary>
		/// Holds fields protobuf-net finds on the wire but cannot map to tags 1 to 52, so a message
		/// that is read and written again keeps them.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
