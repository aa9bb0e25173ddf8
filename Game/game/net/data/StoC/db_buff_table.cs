/*
 * Defines one buff row as a protobuf-net message with twenty fields numbered 1 to 20. Ids and
 * counts travel as unsigned varints; type, counter and hit_damage_type travel as ZigZag signed
 * ints. There are also two bools, a name and four sound strings. The class only carries values and
 * does not check that an id points to another row. Every field has a DefaultValue of zero, false
 * or "", and protobuf-net omits a field equal to it when writing, so a sparse row costs only the
 * bytes of the fields it sets. Unknown field numbers are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_buff_table")]
	public class db_buff_table : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the row through this constructor, so the field initializers below
		/// supply the value of any field the stream leaves out.
		/// </summary>
		public db_buff_table() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// effect_id, trigger_effect_id and hit_effect_id are independent unsigned fields 3 to 5;
		/// zero is their default and is not sent.
		/// </summary>
		private uint _effect_id = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effect_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint effect_id
		{
			get { return _effect_id; }
			set { _effect_id = value; }
		}
		private uint _trigger_effect_id = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trigger_effect_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint trigger_effect_id
		{
			get { return _trigger_effect_id; }
			set { _trigger_effect_id = value; }
		}
		private uint _hit_effect_id = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hit_effect_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hit_effect_id
		{
			get { return _hit_effect_id; }
			set { _hit_effect_id = value; }
		}
		/// <summary>
		/// spec0 is unsigned field 6, taken as it stands from the stream with no range applied by
		/// the class.
		/// </summary>
		private uint _spec0 = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spec0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec0
		{
			get { return _spec0; }
			set { _spec0 = value; }
		}
		/// <summary>
		/// Bools use the Default format, a varint of 0 or 1, and since false is the default only
		/// true is written. Here that costs two bytes with the tag; caster_set at field 17 costs
		/// three, because its tag needs two bytes.
		/// </summary>
		private bool _can_renew = default(bool);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"can_renew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool can_renew
		{
			get { return _can_renew; }
			set { _can_renew = value; }
		}
		private uint _trigger_skill = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"trigger_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint trigger_skill
		{
			get { return _trigger_skill; }
			set { _trigger_skill = value; }
		}
		private uint _end_skill = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"end_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_skill
		{
			get { return _end_skill; }
			set { _end_skill = value; }
		}
		private uint _level_effective = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level_effective", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_effective
		{
			get { return _level_effective; }
			set { _level_effective = value; }
		}
		/// <summary>
		/// The four sound strings start as "" to agree with DefaultValue(""), so an omitted sound
		/// reads back empty rather than null and an empty one is not written.
		/// </summary>
		private string _add_sound = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"add_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string add_sound
		{
			get { return _add_sound; }
			set { _add_sound = value; }
		}
		private string _trigger_sound = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"trigger_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string trigger_sound
		{
			get { return _trigger_sound; }
			set { _trigger_sound = value; }
		}
		private string _hit_sound = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hit_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string hit_sound
		{
			get { return _hit_sound; }
			set { _hit_sound = value; }
		}
		private string _rem_sound = "";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rem_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rem_sound
		{
			get { return _rem_sound; }
			set { _rem_sound = value; }
		}
		/// <summary>
		/// type, counter and hit_damage_type are signed and ZigZag-encoded, so -1 costs one byte
		/// instead of the ten a plain varint of a negative int would take.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Field numbers 16 and above need a two-byte tag, so counter, caster_set, hit_damage_type,
		/// link_type and equal_id each take one byte more on the wire than fields 1 to 15.
		/// </summary>
		private int _counter = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"counter", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int counter
		{
			get { return _counter; }
			set { _counter = value; }
		}
		private bool _caster_set = default(bool);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"caster_set", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool caster_set
		{
			get { return _caster_set; }
			set { _caster_set = value; }
		}
		private int _hit_damage_type = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"hit_damage_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hit_damage_type
		{
			get { return _hit_damage_type; }
			set { _hit_damage_type = value; }
		}
		/// <summary>
		/// link_type and equal_id are plain unsigned fields 19 and 20; the class does not check
		/// equal_id against any id.
		/// </summary>
		private uint _link_type = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"link_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint link_type
		{
			get { return _link_type; }
			set { _link_type = value; }
		}
		private uint _equal_id = default(uint);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"equal_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint equal_id
		{
			get { return _equal_id; }
			set { _equal_id = value; }
		}
		/// <summary>
		/// Holds stream fields beyond numbers 1 to 20 in a lazily created extension, so they
		/// survive a decode-then-encode pass.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
