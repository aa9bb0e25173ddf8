/*
 * Carries five unsigned integers, two strings and two signed integers as a protobuf-net message
 * under tags 1 to 9. The unsigned ids are plain varints, desc and name are ZigZag-encoded ints,
 * and icon and zi start as empty strings. The class only stores values. It does not check that
 * start_id is at or below max_id, and it does not resolve treeid or origin.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_divine_general_star_start")]
	public partial class db_divine_general_star_start : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _origin = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"origin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint origin
		{
			get { return _origin; }
			set { _origin = value; }
		}
		private uint _treeid = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treeid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint treeid
		{
			get { return _treeid; }
			set { _treeid = value; }
		}
		private uint _start_id = default(uint);
		/// <summary>
		/// A stream may carry start_id without max_id, or the reverse, and the missing one reads as
		/// zero. A range built from these two members can therefore come out as a start of 5 and a
		/// maximum of 0.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint start_id
		{
			get { return _start_id; }
			set { _start_id = value; }
		}
		private uint _max_id = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint max_id
		{
			get { return _max_id; }
			set { _max_id = value; }
		}
		private string _icon = "";
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _zi = "";
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zi", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string zi
		{
			get { return _zi; }
			set { _zi = value; }
		}
		private int _desc = default(int);
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private int _name = default(int);
		/// <summary>
		/// name here is a ZigZag int at tag 9, whereas db_craft_time and the ranking messages carry
		/// name as a string. Because the wire types differ, those fields cannot be read
		/// interchangeably.
		/// </summary>
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int name
		{
			get { return _name; }
			set { _name = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
