/*
 * Carries a numeric id, a text name and eleven signed integer values as a protobuf-net message
 * under tags 1 to 13. The integers use ZigZag encoding, which keeps small negative numbers short
 * on the wire, so these fields accept negative as well as positive values. Nothing here checks
 * ranges or relations among the values. Each property stores whatever it is given or whatever the
 * stream held, and unknown tags are carried in the extension object.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_craft_time")]
	public partial class db_craft_time : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The name starts as an empty string rather than null, so an instance read from a stream
		/// that lacked tag 2 still yields a usable string.
		/// </summary>
		private string _name = "";
		/// <summary>
		/// The declared default matches the initial value, so protobuf-net skips writing the field
		/// while it still holds that default.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _lsign_time = default(int);
		/// <summary>
		/// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1
		/// becomes 1, 1 becomes 2 and -2 becomes 3. As a result -1 fits in one byte, where plain
		/// two's complement would need ten.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lsign_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lsign_time
		{
			get { return _lsign_time; }
			set { _lsign_time = value; }
		}
		private int _lsign_time_over = default(int);
		/// <summary>
		/// The reader must use the same DataFormat as the writer. A value of 1 written as ZigZag
		/// arrives as wire value 2, and a TwosComplement reader would report it as 2.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lsign_time_over", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lsign_time_over
		{
			get { return _lsign_time_over; }
			set { _lsign_time_over = value; }
		}
		private int _ltrial_time = default(int);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ltrial_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int ltrial_time
		{
			get { return _ltrial_time; }
			set { _ltrial_time = value; }
		}
		private int _lknockout_time = default(int);
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lknockout_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lknockout_time
		{
			get { return _lknockout_time; }
			set { _lknockout_time = value; }
		}
		private int _rsign_time = default(int);
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rsign_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int rsign_time
		{
			get { return _rsign_time; }
			set { _rsign_time = value; }
		}
		private int _rsign_time_over = default(int);
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rsign_time_over", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int rsign_time_over
		{
			get { return _rsign_time_over; }
			set { _rsign_time_over = value; }
		}
		private int _rtrial_time = default(int);
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rtrial_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int rtrial_time
		{
			get { return _rtrial_time; }
			set { _rtrial_time = value; }
		}
		private int _rknockout_time = default(int);
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rknockout_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int rknockout_time
		{
			get { return _rknockout_time; }
			set { _rknockout_time = value; }
		}
		private int _trial_turn_time = default(int);
		/// <summary>
		/// As with the other integer members, zero is the declared default and is not written on
		/// serialize, so a receiver cannot tell an explicit zero from an absent field.
		/// </summary>
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"trial_turn_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int trial_turn_time
		{
			get { return _trial_turn_time; }
			set { _trial_turn_time = value; }
		}
		private int _knockout_turn_time = default(int);
		[ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"knockout_turn_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int knockout_turn_time
		{
			get { return _knockout_turn_time; }
			set { _knockout_turn_time = value; }
		}
		private int _knockout_round_time = default(int);
		[ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"knockout_round_time", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int knockout_round_time
		{
			get { return _knockout_round_time; }
			set { _knockout_round_time = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
