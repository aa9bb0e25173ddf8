/*
 * Declares eight protobuf-net message contracts whose public properties are plain get/set
 * pass-throughs over private fields, with no validation, derived values or state shared between
 * types. Each member's ProtoMember tag and DataFormat fix its wire encoding: uint members become
 * plain varints, int members ZigZag varints, and strings length-prefixed bytes. A member equal to
 * its DefaultValue is left out when writing, and a field absent from the input keeps its field
 * initializer when reading. Every class also implements IExtensible, so fields with tags it does
 * not declare survive a read-then-write round trip.
 */
#pragma warning restore 1591, 612, 3021
#region Designer generated code

using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// Tags 1 to 6 are the wire identity of the members, so renaming a property leaves existing
	/// encoded data readable. Changing a tag number or a DataFormat makes data already written
	/// decode into the wrong member or value. An instance built by the deserializer starts with
	/// every number at 0 and overwrites only the fields present in the input.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_attrib_param")]
	[global::System.Serializable]
	public class db_artifact_attrib_param : global::ProtoBuf.IExtensible
	{

		private uint _id;
		/// <summary>
		/// TwosComplement on a uint writes a plain varint behind the one-byte key (1&lt;&lt;3)|0 =
		/// 8. For example, id = 300 becomes the two bytes 0xAC 0x02, and the largest uint needs
		/// five. An id of 0 equals the DefaultValue and is not written at all, so a 0 and an absent
		/// id look the same on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		private uint _idartifact_template;
		/// <summary>
		/// Tag numbers are scoped to one message. The same member name can therefore sit at tag 2
		/// here and at tag 1 in db_artifact_forge_requirement and db_artifact_template without any
		/// clash.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idartifact_template
		{
			get { return this._idartifact_template; }
			set { this._idartifact_template = value; }
		}

		private uint _forge_level;
		/// <summary>
		/// Declared as a uint, so a negative forge level cannot be stored. Assigning one from an
		/// int needs a cast that wraps the value, for example -1 becomes 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"forge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint forge_level
		{
			get { return this._forge_level; }
			set { this._forge_level = value; }
		}

		private uint _level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return this._level; }
			set { this._level = value; }
		}

		private int _attrib;
		/// <summary>
		/// ZigZag maps signed values to unsigned before varint encoding (0→0, -1→1, 1→2), so attrib
		/// = -3 is written as 5 in a single byte. Plain TwosComplement would spend ten bytes on any
		/// negative int. Reading with a different DataFormat than the data was written with would
		/// return 5 instead of -3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"attrib", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attrib
		{
			get { return this._attrib; }
			set { this._attrib = value; }
		}

		private int _param;
		/// <summary>
		/// Uses the same ZigZag rule as attrib, so small negative values stay one byte long, and 0
		/// is omitted as the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param
		{
			get { return this._param; }
			set { this._param = value; }
		}

		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare, so serializing
		/// the object again writes them back instead of dropping them. It stays null until
		/// protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so the method can only be reached through an IExtensible
		/// reference. Extensible.GetExtensionObject receives the field by ref, which lets it store
		/// a newly created extension in this instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_attribute")]
	[global::System.Serializable]
	public class db_artifact_attribute : global::ProtoBuf.IExtensible
	{

		private int _id;
		/// <summary>
		/// The id here is a signed ZigZag int, unlike the uint ids of the other artifact types in
		/// this file. Comparing or mixing it with those ids therefore needs an explicit cast.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		/// <summary>
		/// The "" initializer matches DefaultValue(""), so an empty name is not written, and a
		/// message without tag 2 reads back as "" rather than null. A null name is also skipped on
		/// write, so after a round trip it comes back as "".
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// After id and total_experience at tags 1 and 2, the members run in three groups of three:
	/// idtreasureN, requirementN and expN at tags 3–5, 6–8 and 9–11. Another group would need fresh
	/// tags from 12 upward, because reusing an existing number would send older data into the wrong
	/// member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_forge_growup")]
	[global::System.Serializable]
	public class db_artifact_forge_growup : global::ProtoBuf.IExtensible
	{

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		private uint _total_experience;
		/// <summary>
		/// Stored as a uint varint, so totals up to 127 take one byte and 16384 or more take three.
		/// Each varint byte carries seven bits of the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"total_experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_experience
		{
			get { return this._total_experience; }
			set { this._total_experience = value; }
		}

		private uint _idtreasure1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idtreasure1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure1
		{
			get { return this._idtreasure1; }
			set { this._idtreasure1 = value; }
		}

		private uint _requirement1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"requirement1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint requirement1
		{
			get { return this._requirement1; }
			set { this._requirement1 = value; }
		}

		private uint _exp1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"exp1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp1
		{
			get { return this._exp1; }
			set { this._exp1 = value; }
		}

		private uint _idtreasure2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"idtreasure2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure2
		{
			get { return this._idtreasure2; }
			set { this._idtreasure2 = value; }
		}

		private uint _requirement2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"requirement2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint requirement2
		{
			get { return this._requirement2; }
			set { this._requirement2 = value; }
		}

		private uint _exp2;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"exp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp2
		{
			get { return this._exp2; }
			set { this._exp2 = value; }
		}

		private uint _idtreasure3;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"idtreasure3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure3
		{
			get { return this._idtreasure3; }
			set { this._idtreasure3 = value; }
		}

		private uint _requirement3;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"requirement3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint requirement3
		{
			get { return this._requirement3; }
			set { this._requirement3 = value; }
		}

		private uint _exp3;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"exp3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp3
		{
			get { return this._exp3; }
			set { this._exp3 = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// maxlevel and icon are ZigZag ints, while forge_level and color are uint varints. Comparing
	/// maxlevel with forge_level therefore needs a cast on one side.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_forge_info")]
	[global::System.Serializable]
	public class db_artifact_forge_info : global::ProtoBuf.IExtensible
	{

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		private uint _idartifact_template;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idartifact_template
		{
			get { return this._idartifact_template; }
			set { this._idartifact_template = value; }
		}

		private uint _forge_level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"forge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint forge_level
		{
			get { return this._forge_level; }
			set { this._forge_level = value; }
		}

		private string _name = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}

		private string _desc = "";
		/// <summary>
		/// Follows the same empty-string rule as name: an empty description is omitted on write,
		/// and an absent tag 6 reads back as "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return this._desc; }
			set { this._desc = value; }
		}

		private int _maxlevel;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"maxlevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxlevel
		{
			get { return this._maxlevel; }
			set { this._maxlevel = value; }
		}

		private uint _color;
		/// <summary>
		/// A uint varint grows with the value rather than taking a fixed width. Any color of 2^28
		/// or more costs five bytes, for example 0xFFFFFFFF.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint color
		{
			get { return this._color; }
			set { this._color = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Unlike the other artifact contracts, this one has no id member. idartifact_template takes
	/// tag 1 and required_level tag 2, followed by two pairs, idtreasureN with paramN, at tags 3–4
	/// and 5–6.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_forge_requirement")]
	[global::System.Serializable]
	public class db_artifact_forge_requirement : global::ProtoBuf.IExtensible
	{

		private uint _idartifact_template;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idartifact_template
		{
			get { return this._idartifact_template; }
			set { this._idartifact_template = value; }
		}

		private uint _required_level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"required_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint required_level
		{
			get { return this._required_level; }
			set { this._required_level = value; }
		}

		private uint _idtreasure1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idtreasure1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure1
		{
			get { return this._idtreasure1; }
			set { this._idtreasure1 = value; }
		}

		private uint _param1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint param1
		{
			get { return this._param1; }
			set { this._param1 = value; }
		}

		private uint _idtreasure2;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idtreasure2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure2
		{
			get { return this._idtreasure2; }
			set { this._idtreasure2 = value; }
		}

		private uint _param2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint param2
		{
			get { return this._param2; }
			set { this._param2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All five members are uint varints, so none can hold a negative value. A 0 in any of them is
	/// not written, because it equals the default, and cannot be told apart from an absent field
	/// after reading.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_luck_chance")]
	[global::System.Serializable]
	public class db_artifact_luck_chance : global::ProtoBuf.IExtensible
	{

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		private uint _id_high_stone;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id_high_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id_high_stone
		{
			get { return this._id_high_stone; }
			set { this._id_high_stone = value; }
		}

		private uint _id_level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id_level
		{
			get { return this._id_level; }
			set { this._id_level = value; }
		}

		private uint _luck;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"luck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint luck
		{
			get { return this._luck; }
			set { this._luck = value; }
		}

		private uint _chance;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint chance
		{
			get { return this._chance; }
			set { this._chance = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// isspecial, origin, reputation and money are signed ZigZag ints, while canbuy and
	/// max_forge_level are unsigned. A negative money value can be stored here and costs as few
	/// bytes as a positive one of the same size.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_template")]
	[global::System.Serializable]
	public class db_artifact_template : global::ProtoBuf.IExtensible
	{

		private uint _idartifact_template;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idartifact_template
		{
			get { return this._idartifact_template; }
			set { this._idartifact_template = value; }
		}

		private int _isspecial;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isspecial", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isspecial
		{
			get { return this._isspecial; }
			set { this._isspecial = value; }
		}

		private int _origin;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"origin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int origin
		{
			get { return this._origin; }
			set { this._origin = value; }
		}

		private int _reputation;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reputation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reputation
		{
			get { return this._reputation; }
			set { this._reputation = value; }
		}

		private int _money;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return this._money; }
			set { this._money = value; }
		}

		private uint _canbuy;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"canbuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint canbuy
		{
			get { return this._canbuy; }
			set { this._canbuy = value; }
		}

		private uint _max_forge_level;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"max_forge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_forge_level
		{
			get { return this._max_forge_level; }
			set { this._max_forge_level = value; }
		}
		/// <summary>
		/// Declared without the global:: qualifier, which still names the same ProtoBuf.IExtension
		/// type unless a nested ProtoBuf namespace or type is later introduced under
		/// game.net.data.StoC.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Three uint members at tags 1 to 3. A row whose level, stones and value are all 0 serializes
	/// to zero bytes, since each member equals its default and is omitted.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"db_artifact_upgrade")]
	[global::System.Serializable]
	public class db_artifact_upgrade : global::ProtoBuf.IExtensible
	{

		private uint _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return this._level; }
			set { this._level = value; }
		}

		private uint _stones;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stones", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint stones
		{
			get { return this._stones; }
			set { this._stones = value; }
		}

		private uint _value;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint value
		{
			get { return this._value; }
			// Inside the setter, value is the implicit setter parameter, not this property, so the
			// line copies the incoming number into _value. The property's own name never shadows
			// that parameter.
			set { this._value = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
