/*
 * Carries an optional SCGuildOne plus three repeated lists of members, messages and recruits,
 * which protobuf-net serializes as fields 1 to 4. Each list is readonly and created with the
 * object, so an empty list writes nothing and decodes back as empty. guild stays null when the
 * sender omits it.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildUpdates_0x116")]
	public partial class SCGuildUpdates_0x116 : global::ProtoBuf.IExtensible
	{
		public SCGuildUpdates_0x116() {}
		
		/// <summary>
		/// Unlike SCGuildInfo.guild, this field is optional, so a message may carry its lists with
		/// no guild at all.
		/// </summary>
		private SCGuildOne _guild = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCGuildOne guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		/// <summary>
		/// Same element type as SCGuildInfo.members but at field 2 rather than 3, so the two
		/// messages do not decode as each other.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCGuildMemberOne> _member = new global::System.Collections.Generic.List<SCGuildMemberOne>();
		[global::ProtoBuf.ProtoMember(2, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGuildMemberOne> member
		{
			get { return _member; }
		}
		
		private readonly global::System.Collections.Generic.List<db_guild_message> _messages = new global::System.Collections.Generic.List<db_guild_message>();
		[global::ProtoBuf.ProtoMember(3, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_guild_message> messages
		{
			get { return _messages; }
		}
		
		private readonly global::System.Collections.Generic.List<SCGuildRecruitListOne> _recruit = new global::System.Collections.Generic.List<SCGuildRecruitListOne>();
		[global::ProtoBuf.ProtoMember(4, Name=@"recruit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGuildRecruitListOne> recruit
		{
			get { return _recruit; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
