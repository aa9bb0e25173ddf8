/*
 * Bundles a db_recruit_list record with a name, two unsigned numbers and a todelete flag, which
 * protobuf-net serializes as required fields 1 to 5. Each value-type member is written even when
 * zero or false, and data and name start null until they are set or decoded.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildRecruitListOne")]
	public partial class SCGuildRecruitListOne : global::ProtoBuf.IExtensible
	{
		public SCGuildRecruitListOne() {}
		
		/// <summary>
		/// An embedded message with no initializer; it is null in a freshly built instance.
		/// </summary>
		private db_recruit_list _data;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_recruit_list data
		{
			get { return _data; }
			set { _data = value; }
		}
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// A plain varint uint. An arena_rank of 0 is still written because the field is required,
		/// costing two bytes with its tag.
		/// </summary>
		private uint _arena_rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"arena_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint arena_rank
		{
			get { return _arena_rank; }
			set { _arena_rank = value; }
		}
		/// <summary>
		/// Written as 0 or 1 in every message, because required members are not skipped at their
		/// default.
		/// </summary>
		private bool _todelete;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"todelete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool todelete
		{
			get { return _todelete; }
			set { _todelete = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
