/*
 * Describes one guild member in thirteen required fields serialized by protobuf-net: two strings,
 * a bool and ten signed numbers. Every numeric member uses ZigZag encoding, so small negative
 * values stay as short as small positive ones. Each value-type member is written even when it is
 * zero or false. The strings have no initializer and stay null until they are set or decoded.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildMember")]
	public partial class SCGuildMember : global::ProtoBuf.IExtensible
	{
		public SCGuildMember() {}
		
		private long _id;
		/// <summary>
		/// ZigZag maps n to 2n for non-negative values and to -2n-1 for negative ones. For example,
		/// id 3 becomes 6 and -3 becomes 5, each taking one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _nickname;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		/// <summary>
		/// level here is a ZigZag int, while SCGuildMemberOne.level is a TwosComplement uint. A
		/// level of 10 goes out as varint 20 here but as 10 there, so copying between the two must
		/// go through the properties, not raw bytes.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _icon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private int _last_login;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"last_login", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int last_login
		{
			get { return _last_login; }
			set { _last_login = value; }
		}
		private int _gclass;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gclass", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int gclass
		{
			get { return _gclass; }
			set { _gclass = value; }
		}
		private int _refresh_time;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		private int _contribution;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		/// <summary>
		/// A required string with no initializer; it is null until it is assigned or decoded.
		/// </summary>
		private string _desc;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private int _total_contribution;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"total_contribution", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int total_contribution
		{
			get { return _total_contribution; }
			set { _total_contribution = value; }
		}
		private int _lottery_count;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"lottery_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int lottery_count
		{
			get { return _lottery_count; }
			set { _lottery_count = value; }
		}
		private int _lottery_refresh;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"lottery_refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int lottery_refresh
		{
			get { return _lottery_refresh; }
			set { _lottery_refresh = value; }
		}
		/// <summary>
		/// Field 13 is written as a single varint byte, 0 or 1, even when false, because it is
		/// required.
		/// </summary>
		private bool _sex;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		/// <summary>
		/// Stores fields from the wire that this class does not declare. protobuf-net creates it
		/// only when it calls with createIfMissing true, so such fields survive re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
