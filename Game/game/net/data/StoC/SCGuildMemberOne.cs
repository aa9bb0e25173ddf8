/*
 * Describes one guild member entry serialized by protobuf-net. Six members (id, isleave, icon,
 * last_login, level and sex) are required; data, name, last_logout, isonline and sid are optional
 * and carry a DefaultValue. Optional members are skipped on write when they equal their default
 * and keep that default when absent on read, so the reader sees a default and a missing value
 * alike. data is an embedded message that may be null.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildMemberOne")]
	public partial class SCGuildMemberOne : global::ProtoBuf.IExtensible
	{
		public SCGuildMemberOne() {}
		
		/// <summary>
		/// Optional embedded message: when null it is not written, and a message without field 1
		/// leaves it null, so callers must check it before use.
		/// </summary>
		private db_character_guild _data = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_guild data
		{
			get { return _data; }
			set { _data = value; }
		}
		/// <summary>
		/// Starts as an empty string matching its DefaultValue. An empty name is therefore omitted
		/// on write, and a missing one reads back as empty rather than null.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// A ulong id written as a plain varint; it is required, so it is written even at zero.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _isleave;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isleave", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isleave
		{
			get { return _isleave; }
			set { _isleave = value; }
		}
		private uint _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _last_login;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"last_login", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint last_login
		{
			get { return _last_login; }
			set { _last_login = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private bool _sex;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		/// <summary>
		/// Optional with default 0: a last_logout of 0 is not sent, and the receiver cannot tell it
		/// from a sender that never set it.
		/// </summary>
		private uint _last_logout = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"last_logout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_logout
		{
			get { return _last_logout; }
			set { _last_logout = value; }
		}
		/// <summary>
		/// false is the default and is not written; only true puts field 10 on the wire.
		/// </summary>
		private bool _isonline = default(bool);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isonline
		{
			get { return _isonline; }
			set { _isonline = value; }
		}
		/// <summary>
		/// Same rule as last_logout: a sid of 0 is omitted and reads back as 0.
		/// </summary>
		private uint _sid = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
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
