/*
 * Protobuf message for player creation, holding seven required fields under tags 1 to 7 and an
 * optional channel_id under tag 8. Unread tags from the wire are kept in extensionObject so they
 * are written back on re-serialize.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS{
	
	// F004
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerCreate_0xF004")]
	public class CSPlayerCreate_0xF004 : global::ProtoBuf.IExtensible
	{
		
		private string _name;
		/// <summary>
		/// Every ProtoMember tag here must match the peer's schema. Renumbering a tag makes the
		/// other side read the value into the wrong field or drop it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon;
		/// <summary>
		/// icon is signed and uses ZigZag, so small negatives stay short: -1 is sent as 1 and 1 as
		/// 2. A peer must decode it with the same format.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _accname;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string accname
		{
			get { return _accname; }
			set { _accname = value; }
		}
		private string _source;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string source
		{
			get { return _source; }
			set { _source = value; }
		}
		private uint _createtime;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"createtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint createtime
		{
			get { return _createtime; }
			set { _createtime = value; }
		}
		private uint _from_server_id;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"from_server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint from_server_id
		{
			get { return _from_server_id; }
			set { _from_server_id = value; }
		}
		private string _client_type;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"client_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string client_type
		{
			get { return _client_type; }
			set { _client_type = value; }
		}
		private uint _channel_id = default(uint);
		/// <summary>
		/// This field is optional with a default of 0, so a 0 is not sent and an absent tag 8 reads
		/// as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}
		
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
