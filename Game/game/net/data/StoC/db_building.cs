/*
 * Describes one building row as a protobuf-net message of twenty-two fields numbered 1 to 22, read
 * from bytes and exposed as plain properties. Unsigned values such as the consume and sell
 * amounts, levels and build_time travel as plain varints. limit, population and automatic travel
 * as ZigZag signed ints, name, desc and model_name as strings, and interact as a bool. Every field
 * defaults to zero, false or "", which is omitted on write and restored by the initializers when
 * absent on read. Field numbers the class does not know are held in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_building")]
	public class db_building : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the row through this constructor and then assigns only the fields
		/// present in the stream.
		/// </summary>
		public db_building() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// name, desc and model_name start as "" to match DefaultValue(""), so a row that omits
		/// them reads back empty rather than null.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// type and icon here are unsigned varints, whereas db_buddy_event declares its icon as a
		/// ZigZag int. The two encodings read the same bytes as different values: a stored 2 is 2
		/// as a varint but 1 under ZigZag.
		/// </summary>
		private uint _type = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _icon = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _model_name = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string model_name
		{
			get { return _model_name; }
			set { _model_name = value; }
		}
		/// <summary>
		/// open_level and area are unsigned, so values read back are never negative, and a value of
		/// 0 is not written at all.
		/// </summary>
		private uint _open_level = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint open_level
		{
			get { return _open_level; }
			set { _open_level = value; }
		}
		private uint _area = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint area
		{
			get { return _area; }
			set { _area = value; }
		}
		/// <summary>
		/// limit, population and automatic are signed ZigZag fields, so -1 goes out as one byte and
		/// 1 as the byte 2; the class itself applies no range.
		/// </summary>
		private int _limit = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limit
		{
			get { return _limit; }
			set { _limit = value; }
		}
		private int _population = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int population
		{
			get { return _population; }
			set { _population = value; }
		}
		private int _automatic = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int automatic
		{
			get { return _automatic; }
			set { _automatic = value; }
		}
		/// <summary>
		/// The four consume fields, 12 to 15, are independent unsigned amounts. A building whose
		/// only cost is 500 gold writes field 12 and skips 13 to 15, costing three bytes: one tag
		/// byte and a two-byte varint.
		/// </summary>
		private uint _gold_consume = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private uint _wood_consume = default(uint);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"wood_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint wood_consume
		{
			get { return _wood_consume; }
			set { _wood_consume = value; }
		}
		private uint _mine_consume = default(uint);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mine_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mine_consume
		{
			get { return _mine_consume; }
			set { _mine_consume = value; }
		}
		private uint _mana_consume = default(uint);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mana_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mana_consume
		{
			get { return _mana_consume; }
			set { _mana_consume = value; }
		}
		/// <summary>
		/// wood_sell, mine_sell and mana_sell are fields 16 to 18, whose tags need two bytes each
		/// because field numbers above 15 no longer fit a one-byte tag.
		/// </summary>
		private uint _wood_sell = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"wood_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint wood_sell
		{
			get { return _wood_sell; }
			set { _wood_sell = value; }
		}
		private uint _mine_sell = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mine_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mine_sell
		{
			get { return _mine_sell; }
			set { _mine_sell = value; }
		}
		private uint _mana_sell = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"mana_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mana_sell
		{
			get { return _mana_sell; }
			set { _mana_sell = value; }
		}
		/// <summary>
		/// capacity, prebuilding and build_time are unsigned fields 19 to 21; the class does not
		/// check prebuilding against any other row's id.
		/// </summary>
		private uint _capacity = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint capacity
		{
			get { return _capacity; }
			set { _capacity = value; }
		}
		private uint _prebuilding = default(uint);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"prebuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint prebuilding
		{
			get { return _prebuilding; }
			set { _prebuilding = value; }
		}
		private uint _build_time = default(uint);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint build_time
		{
			get { return _build_time; }
			set { _build_time = value; }
		}
		/// <summary>
		/// interact is field 22 in Default format: false is skipped, while true takes three bytes,
		/// two for the tag and one for the value.
		/// </summary>
		private bool _interact = default(bool);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"interact", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool interact
		{
			get { return _interact; }
			set { _interact = value; }
		}
		/// <summary>
		/// Keeps stream fields beyond numbers 1 to 22 in a lazily created extension, so writing the
		/// row back does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
