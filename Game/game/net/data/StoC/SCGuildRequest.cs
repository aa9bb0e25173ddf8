/*
 * Describes one request record in seven required protobuf fields written by protobuf-net: a 64-bit
 * id, two strings and four signed ints. The numbers use ZigZag encoding. The first three fields
 * match SCGuildMember, which gives id, nickname and level the same numbers, types and formats.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildRequest")]
	public partial class SCGuildRequest : global::ProtoBuf.IExtensible
	{
		public SCGuildRequest() {}
		
		private long _id;
		/// <summary>
		/// A long with ZigZag: -1 becomes 1 and 1 becomes 2 on the wire, each taking one byte.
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
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// A signed int with ZigZag; a vip_level of 0 is still written because the field is
		/// required.
		/// </summary>
		private int _vip_level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int vip_level
		{
			get { return _vip_level; }
			set { _vip_level = value; }
		}
		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _desc;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// A signed 32-bit value. With ZigZag, a value near int.MaxValue takes five bytes, the
		/// varint maximum for a 32-bit number.
		/// </summary>
		private int _apply_time;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"apply_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int apply_time
		{
			get { return _apply_time; }
			set { _apply_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
