/*
 * Carries only a repeated list of SCGuildOne entries as protobuf field 1, which protobuf-net reads
 * into the list created with the object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildList_0x113")]
	public partial class SCGuildList_0x113 : global::ProtoBuf.IExtensible
	{
		public SCGuildList_0x113() {}
		
		/// <summary>
		/// An empty list puts no bytes on the wire, so a message with no guilds decodes to an
		/// empty, non-null list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCGuildOne> _guilds = new global::System.Collections.Generic.List<SCGuildOne>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGuildOne> guilds
		{
			get { return _guilds; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
