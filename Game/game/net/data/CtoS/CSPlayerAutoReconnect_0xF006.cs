/*
 * Protobuf message carrying user, zone and server ids, a timestamp, a random number, a hash string
 * and client details. Tags 1 to 7 are required and always written; tags 8 and 9 are optional with
 * a default of 0. Unknown fields read from the wire are kept in extensionObject so they survive a
 * re-serialize.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS{
	
	// F006
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerAutoReconnect_0xF006")]
	public class CSPlayerAutoReconnect_0xF006 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// userid is a ulong, unlike the uint ids that follow, so it is encoded as a varint of up
		/// to 10 bytes.
		/// </summary>
		private ulong _userid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _zoneid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint zoneid
		{
			get { return _zoneid; }
			set { _zoneid = value; }
		}
		private uint _serverid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverid
		{
			get { return _serverid; }
			set { _serverid = value; }
		}
		private uint _timestamp;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}
		private uint _randnum;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"randnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint randnum
		{
			get { return _randnum; }
			set { _randnum = value; }
		}
		/// <summary>
		/// hash and client_type are required strings, and protobuf-net writes a required string
		/// even when it is empty.
		/// </summary>
		private string _hash;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string hash
		{
			get { return _hash; }
			set { _hash = value; }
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
		/// With DefaultValue(0) and IsRequired false, a channel_id of 0 is not written, and a
		/// message without tag 8 reads back as 0. As a result, 0 and absent cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}
		private uint _client_version = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint client_version
		{
			get { return _client_version; }
			set { _client_version = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to fetch the store of unknown fields. With createIfMissing
		/// false, it returns null until something has been stored.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
