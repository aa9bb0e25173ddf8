/*
 * Holds plain data records that protobuf-net turns into and out of Protocol Buffers messages: each
 * class maps one record kind to numbered fields through attributes, and has no logic of its own.
 * The serializer builds an instance with the parameterless constructor, then sets each property
 * whose field number appears on the wire, so absent fields keep their initial values. Every
 * property follows the same pattern: a private backing field, a ProtoMember attribute that fixes
 * its field number and encoding, and a DefaultValue attribute that matches the backing field's
 * initial value. Each class also keeps a private extension store, through IExtensible, that holds
 * fields it does not declare.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	/// <summary>
	/// Walk route record: four repeated groups of position, walk_time, action and act_time, then
	/// route_type. Group n uses field numbers 4n-2 to 4n+1, so group 1 takes 2 to 5 and group 4
	/// takes 14 to 17. Positions are kept as raw strings, and nothing in this class parses them.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_monster_walk_route")]
	public class db_monster_walk_route : IExtensible
	{
		/// <summary>
		/// Left empty so the serializer has a parameterless constructor to call; the field
		/// initializers, such as the "" strings, run before any wire value is applied.
		/// </summary>
		public db_monster_walk_route() 
		{
			
		}
		
		/// <summary>
		/// ZigZag maps signed values to small unsigned varints, so small negatives stay short: -1
		/// becomes 1, 1 becomes 2, and -2 becomes 3, each one byte on the wire.
		/// </summary>
		private int _id;
		/// <summary>
		/// With IsRequired false and a DefaultValue of 0, protobuf-net leaves this member out when
		/// it equals 0. A missing id then reads back as 0, so 0 cannot be told apart from "not
		/// sent".
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue("") agree, so an empty position is not written, and a
		/// message that lacks field 2 leaves "" here rather than null.
		/// </summary>
		private string _position1 = @"";
		[ProtoMember(2, IsRequired = false, Name = @"position1", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string position1
		{
			get { return _position1; }
			set { _position1 = value; }
		}
		private int _walk_time1;
		/// <summary>
		/// Plain int with ZigZag, like the other timing and action fields. The class does not fix a
		/// unit or range, so negative values encode and decode unchanged.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"walk_time1", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int walk_time1
		{
			get { return _walk_time1; }
			set { _walk_time1 = value; }
		}
		private int _action1;
		[ProtoMember(4, IsRequired = false, Name = @"action1", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int action1
		{
			get { return _action1; }
			set { _action1 = value; }
		}
		private int _act_time1;
		[ProtoMember(5, IsRequired = false, Name = @"act_time1", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int act_time1
		{
			get { return _act_time1; }
			set { _act_time1 = value; }
		}
		/// <summary>
		/// The second group mirrors the first, shifted by four field numbers: position2 is 6,
		/// walk_time2 7, action2 8 and act_time2 9. Changing any number breaks reading of data
		/// written with the old numbers.
		/// </summary>
		private string _position2 = @"";
		[ProtoMember(6, IsRequired = false, Name = @"position2", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string position2
		{
			get { return _position2; }
			set { _position2 = value; }
		}
		private int _walk_time2;
		[ProtoMember(7, IsRequired = false, Name = @"walk_time2", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int walk_time2
		{
			get { return _walk_time2; }
			set { _walk_time2 = value; }
		}
		private int _action2;
		[ProtoMember(8, IsRequired = false, Name = @"action2", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int action2
		{
			get { return _action2; }
			set { _action2 = value; }
		}
		private int _act_time2;
		[ProtoMember(9, IsRequired = false, Name = @"act_time2", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int act_time2
		{
			get { return _act_time2; }
			set { _act_time2 = value; }
		}
		/// <summary>
		/// Third group, fields 10 to 13; same types and encodings as groups one and two.
		/// </summary>
		private string _position3 = @"";
		[ProtoMember(10, IsRequired = false, Name = @"position3", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string position3
		{
			get { return _position3; }
			set { _position3 = value; }
		}
		private int _walk_time3;
		[ProtoMember(11, IsRequired = false, Name = @"walk_time3", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int walk_time3
		{
			get { return _walk_time3; }
			set { _walk_time3 = value; }
		}
		private int _action3;
		[ProtoMember(12, IsRequired = false, Name = @"action3", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int action3
		{
			get { return _action3; }
			set { _action3 = value; }
		}
		private int _act_time3;
		[ProtoMember(13, IsRequired = false, Name = @"act_time3", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int act_time3
		{
			get { return _act_time3; }
			set { _act_time3 = value; }
		}
		/// <summary>
		/// Fourth and last group, fields 14 to 17. A route with fewer stops simply leaves these at
		/// "" and 0, and those values are not written.
		/// </summary>
		private string _position4 = @"";
		[ProtoMember(14, IsRequired = false, Name = @"position4", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string position4
		{
			get { return _position4; }
			set { _position4 = value; }
		}
		private int _walk_time4;
		[ProtoMember(15, IsRequired = false, Name = @"walk_time4", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int walk_time4
		{
			get { return _walk_time4; }
			set { _walk_time4 = value; }
		}
		private int _action4;
		[ProtoMember(16, IsRequired = false, Name = @"action4", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int action4
		{
			get { return _action4; }
			set { _action4 = value; }
		}
		private int _act_time4;
		[ProtoMember(17, IsRequired = false, Name = @"act_time4", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int act_time4
		{
			get { return _act_time4; }
			set { _act_time4 = value; }
		}
		/// <summary>
		/// route_type comes after all four groups as field 18. It is a string, so unlike the int
		/// action fields it is length-prefixed on the wire.
		/// </summary>
		private string _route_type = @"";
		[ProtoMember(18, IsRequired = false, Name = @"route_type", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string route_type
		{
			get { return _route_type; }
			set { _route_type = value; }
		}
		/// <summary>
		/// Stays null until the serializer or caller asks for it. It keeps fields read from the
		/// wire whose numbers this class does not declare, so those fields survive a
		/// read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through IExtensible.
		/// Extensible.GetExtensionObject creates the store in extensionObject when createIfMissing
		/// is true, and otherwise returns whatever is there.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shop item template that mixes uint fields (TwosComplement) with int fields (ZigZag). Each
	/// field's declared type and format must stay matched with every writer and reader of this
	/// message.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_mystery_shop_item_template")]
	public class db_mystery_shop_item_template : IExtensible
	{
		public db_mystery_shop_item_template() 
		{
			
		}
		
		/// <summary>
		/// For a uint, TwosComplement is a plain varint: 300 encodes as the two bytes 0xAC 0x02,
		/// and values under 128 take one byte.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// idtreasure_type appears to name another record's id by convention, but this class only
		/// stores the number and looks nothing up.
		/// </summary>
		private uint _idtreasure_type;
		[ProtoMember(2, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure_type
		{
			get { return _idtreasure_type; }
			set { _idtreasure_type = value; }
		}
		/// <summary>
		/// param0 and param1 are signed, with ZigZag, unlike the uint fields around them, so
		/// negative values cost as few bytes as positive ones of the same size.
		/// </summary>
		private int _param0;
		[ProtoMember(3, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1;
		[ProtoMember(4, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		/// <summary>
		/// color is an unsigned number here, not a string or struct; 0 is the default and is
		/// omitted on write.
		/// </summary>
		private uint _color;
		[ProtoMember(5, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		/// <summary>
		/// cost_type (uint, field 6) pairs with cost (int, field 7); the same pairing repeats later
		/// as origin_cost_type and origin_cost at fields 14 and 15.
		/// </summary>
		private uint _cost_type;
		[ProtoMember(6, IsRequired = false, Name = @"cost_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint cost_type
		{
			get { return _cost_type; }
			set { _cost_type = value; }
		}
		private int _cost;
		[ProtoMember(7, IsRequired = false, Name = @"cost", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private string _icon = @"";
		[ProtoMember(8, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// refresh_ratio is stored as a whole number; any scaling or probability meaning is applied
		/// elsewhere, since nothing here divides or checks it.
		/// </summary>
		private uint _refresh_ratio;
		[ProtoMember(9, IsRequired = false, Name = @"refresh_ratio", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint refresh_ratio
		{
			get { return _refresh_ratio; }
			set { _refresh_ratio = value; }
		}
		/// <summary>
		/// The lower and upper level bounds are stored exactly as received. This class neither
		/// orders nor validates them, so a lower value above the upper one passes through
		/// unchanged.
		/// </summary>
		private uint _refresh_lower_level;
		[ProtoMember(10, IsRequired = false, Name = @"refresh_lower_level", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint refresh_lower_level
		{
			get { return _refresh_lower_level; }
			set { _refresh_lower_level = value; }
		}
		private uint _refresh_upper_level;
		[ProtoMember(11, IsRequired = false, Name = @"refresh_upper_level", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint refresh_upper_level
		{
			get { return _refresh_upper_level; }
			set { _refresh_upper_level = value; }
		}
		/// <summary>
		/// lower_vip and upper_vip follow the same stored-as-given rule as the level bounds above,
		/// at fields 12 and 13.
		/// </summary>
		private uint _lower_vip;
		[ProtoMember(12, IsRequired = false, Name = @"lower_vip", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint lower_vip
		{
			get { return _lower_vip; }
			set { _lower_vip = value; }
		}
		private uint _upper_vip;
		[ProtoMember(13, IsRequired = false, Name = @"upper_vip", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint upper_vip
		{
			get { return _upper_vip; }
			set { _upper_vip = value; }
		}
		private uint _origin_cost_type;
		[ProtoMember(14, IsRequired = false, Name = @"origin_cost_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint origin_cost_type
		{
			get { return _origin_cost_type; }
			set { _origin_cost_type = value; }
		}
		/// <summary>
		/// origin_cost is signed like cost, so the two can be compared without casting between uint
		/// and int.
		/// </summary>
		private int _origin_cost;
		[ProtoMember(15, IsRequired = false, Name = @"origin_cost", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int origin_cost
		{
			get { return _origin_cost; }
			set { _origin_cost = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Small record keyed by a signed id, with an unsigned day_offset and a signed type at fields 1
	/// to 3.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_mystery_shop_special_day")]
	public class db_mystery_shop_special_day : IExtensible
	{
		public db_mystery_shop_special_day() 
		{
			
		}
		
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// day_offset is uint, so it cannot carry a negative offset; assigning one needs an
		/// explicit cast that wraps, for example -1 becomes 4294967295.
		/// </summary>
		private uint _day_offset;
		[ProtoMember(2, IsRequired = false, Name = @"day_offset", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint day_offset
		{
			get { return _day_offset; }
			set { _day_offset = value; }
		}
		private int _type;
		[ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares many member names with db_mystery_shop_item_template but numbers them differently:
	/// idtreasure_type is field 2 there and 3 here, and cost is 7 there and 9 here. The two
	/// messages therefore cannot be read as each other.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_mystery_shop_special_item_template")]
	public class db_mystery_shop_special_item_template : IExtensible
	{
		public db_mystery_shop_special_item_template() 
		{
			
		}
		
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _day_offset;
		[ProtoMember(2, IsRequired = false, Name = @"day_offset", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint day_offset
		{
			get { return _day_offset; }
			set { _day_offset = value; }
		}
		private uint _idtreasure_type;
		[ProtoMember(3, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure_type
		{
			get { return _idtreasure_type; }
			set { _idtreasure_type = value; }
		}
		private int _param0;
		[ProtoMember(4, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1;
		[ProtoMember(5, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		/// <summary>
		/// A bool with DataFormat.Default is written as a varint 0 or 1. false equals the
		/// DefaultValue, so it is omitted, and only true adds bytes.
		/// </summary>
		private bool _recommended;
		[ProtoMember(6, IsRequired = false, Name = @"recommended", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool recommended
		{
			get { return _recommended; }
			set { _recommended = value; }
		}
		/// <summary>
		/// quality sits at field 7 in this record.
		/// </summary>
		private uint _quality;
		[ProtoMember(7, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private uint _cost_type;
		[ProtoMember(8, IsRequired = false, Name = @"cost_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint cost_type
		{
			get { return _cost_type; }
			set { _cost_type = value; }
		}
		private int _cost;
		[ProtoMember(9, IsRequired = false, Name = @"cost", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private uint _origin_cost_type;
		[ProtoMember(10, IsRequired = false, Name = @"origin_cost_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint origin_cost_type
		{
			get { return _origin_cost_type; }
			set { _origin_cost_type = value; }
		}
		private int _origin_cost;
		[ProtoMember(11, IsRequired = false, Name = @"origin_cost", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int origin_cost
		{
			get { return _origin_cost; }
			set { _origin_cost = value; }
		}
		/// <summary>
		/// refresh_time and duration are unsigned counts whose unit this class does not define;
		/// both default to 0 and are omitted when 0.
		/// </summary>
		private uint _refresh_time;
		[ProtoMember(12, IsRequired = false, Name = @"refresh_time", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		private uint _duration;
		[ProtoMember(13, IsRequired = false, Name = @"duration", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Single-field record: only a string at field 1, with no id, so callers tell entries apart by
	/// position or content.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_name_exclude")]
	public class db_name_exclude : IExtensible
	{
		public db_name_exclude() 
		{
			
		}
		
		/// <summary>
		/// An empty str is not written, and a message without field 1 reads back as "".
		/// </summary>
		private string _str = @"";
		[ProtoMember(1, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// id plus str at fields 1 and 2. db_name_first_female2, db_name_first_male1,
	/// db_name_first_male2 and db_name_last use this same layout and differ only in contract name
	/// and C# type.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_name_first_female1")]
	public class db_name_first_female1 : IExtensible
	{
		public db_name_first_female1() 
		{
			
		}
		
		/// <summary>
		/// Signed id with ZigZag here, while the nation records below use uint ids with
		/// TwosComplement.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _str = @"";
		[ProtoMember(2, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same layout as db_name_first_female1; the separate type keeps the two lists from mixing in
	/// typed code.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_name_first_female2")]
	public class db_name_first_female2 : IExtensible
	{
		public db_name_first_female2() 
		{
			
		}
		
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _str = @"";
		[ProtoMember(2, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same id and str layout, at fields 1 and 2.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_name_first_male1")]
	public class db_name_first_male1 : IExtensible
	{
		public db_name_first_male1() 
		{
			
		}
		
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _str = @"";
		[ProtoMember(2, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same id and str layout again; renumbering either field would break data written with the
	/// current numbers.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_name_first_male2")]
	public class db_name_first_male2 : IExtensible
	{
		public db_name_first_male2() 
		{
			
		}
		
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _str = @"";
		[ProtoMember(2, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Last of the id and str name records; the wire layout is the same as the first-name records.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_name_last")]
	public class db_name_last : IExtensible
	{
		public db_name_last() 
		{
			
		}
		
		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _str = @"";
		[ProtoMember(2, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Three unsigned ids: the row id, idset and idcard. The class records the link but does not
	/// check that the referenced set or card exists.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_nation_card_set")]
	public class db_nation_card_set : IExtensible
	{
		public db_nation_card_set() 
		{
			
		}
		
		private uint _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idset;
		[ProtoMember(2, IsRequired = false, Name = @"idset", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idset
		{
			get { return _idset; }
			set { _idset = value; }
		}
		private uint _idcard;
		[ProtoMember(3, IsRequired = false, Name = @"idcard", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcard
		{
			get { return _idcard; }
			set { _idcard = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Card template with numeric, text and flag fields. name and desc are length-prefixed strings,
	/// and the rest are varints.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_nation_card_template")]
	public class db_nation_card_template : IExtensible
	{
		public db_nation_card_template() 
		{
			
		}
		
		private uint _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = @"";
		[ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _type;
		[ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _desc = @"";
		[ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// resource and time are unsigned ints stored as given, with no bounds applied here.
		/// </summary>
		private uint _resource;
		[ProtoMember(5, IsRequired = false, Name = @"resource", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint resource
		{
			get { return _resource; }
			set { _resource = value; }
		}
		private uint _time;
		[ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// stack is a bool, so only true is written; a missing field reads as false.
		/// </summary>
		private bool _stack;
		[ProtoMember(7, IsRequired = false, Name = @"stack", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool stack
		{
			get { return _stack; }
			set { _stack = value; }
		}
		/// <summary>
		/// idskill is a bare number at field 8; any lookup of what it refers to happens outside
		/// this class.
		/// </summary>
		private uint _idskill;
		[ProtoMember(8, IsRequired = false, Name = @"idskill", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idskill
		{
			get { return _idskill; }
			set { _idskill = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Four unsigned fields: id, reputation, fame and hufu, at fields 1 to 4. Each one that is 0 is
	/// skipped on write, so an all-zero bonus serializes to no bytes at all.
	/// </summary>
	[System.Serializable]
	[ProtoContract(Name = @"db_nation_city_bonus")]
	public class db_nation_city_bonus : IExtensible
	{
		public db_nation_city_bonus() 
		{
			
		}
		
		private uint _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _reputation;
		[ProtoMember(2, IsRequired = false, Name = @"reputation", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint reputation
		{
			get { return _reputation; }
			set { _reputation = value; }
		}
		private uint _fame;
		[ProtoMember(3, IsRequired = false, Name = @"fame", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		/// <summary>
		/// hufu uses the same unsigned varint encoding as reputation and fame.
		/// </summary>
		private uint _hufu;
		[ProtoMember(4, IsRequired = false, Name = @"hufu", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint hufu
		{
			get { return _hufu; }
			set { _hufu = value; }
		}
		/// <summary>
		/// Same lazily created extension store as the other records; it keeps undeclared fields
		/// across a round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
