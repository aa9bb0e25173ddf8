/*
 * Combines a guild record, three repeated lists (members, recruits and msgs) and an unsigned
 * 64-bit myguild value, which protobuf-net serializes as fields 1 to 5. The lists are created with
 * the object and filled in place by the deserializer, so callers can iterate them without null
 * checks. guild, however, starts null.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildInfo")]
	public partial class SCGuildInfo : global::ProtoBuf.IExtensible
	{
		public SCGuildInfo() {}
		
		/// <summary>
		/// A ulong written as a plain varint; values near ulong.MaxValue take up to ten bytes.
		/// </summary>
		private ulong _myguild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"myguild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong myguild
		{
			get { return _myguild; }
			set { _myguild = value; }
		}
		private SCGuildOne _guild;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SCGuildOne guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		/// <summary>
		/// Repeated, not packed: each SCGuildMemberOne is written as its own length-prefixed field
		/// 3 entry. The order on the wire is the order in the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCGuildMemberOne> _members = new global::System.Collections.Generic.List<SCGuildMemberOne>();
		[global::ProtoBuf.ProtoMember(3, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGuildMemberOne> members
		{
			get { return _members; }
		}
		
		private readonly global::System.Collections.Generic.List<SCGuildRecruitListOne> _recruits = new global::System.Collections.Generic.List<SCGuildRecruitListOne>();
		[global::ProtoBuf.ProtoMember(4, Name=@"recruits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGuildRecruitListOne> recruits
		{
			get { return _recruits; }
		}
		
		/// <summary>
		/// Filled in place like members; a message with no msgs decodes to an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_guild_message> _msgs = new global::System.Collections.Generic.List<db_guild_message>();
		[global::ProtoBuf.ProtoMember(5, Name=@"msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_guild_message> msgs
		{
			get { return _msgs; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
