/*
 * Combines a db_guild record with a master_name string and an unsigned member_count, all required
 * protobuf fields 1 to 3 written by protobuf-net. Both reference members start null until they are
 * set or decoded.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildOne")]
	public partial class SCGuildOne : global::ProtoBuf.IExtensible
	{
		public SCGuildOne() {}
		
		/// <summary>
		/// Serialized as an embedded message whose layout is defined by db_guild itself.
		/// </summary>
		private db_guild _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_guild guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		private string _master_name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"master_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string master_name
		{
			get { return _master_name; }
			set { _master_name = value; }
		}
		/// <summary>
		/// A varint uint: counts below 128 fit in one byte.
		/// </summary>
		private uint _member_count;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint member_count
		{
			get { return _member_count; }
			set { _member_count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
