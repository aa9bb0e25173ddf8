/*
 * Protobuf-net contract with two repeated fields: a list of SCQuestOne entries and a list of
 * db_character_activity entries. Both lists are created with the object and filled in place, in
 * wire order. Either list may be empty, in which case its field number does not appear on the
 * wire.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuest_0x106")]
	public partial class SCQuest_0x106 : global::ProtoBuf.IExtensible
	{
		public SCQuest_0x106() {}
		
		/// <summary>
		/// Readonly and getter-only, so decoding appends here. Each SCQuestOne is its own
		/// length-delimited entry under tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCQuestOne> _quests = new global::System.Collections.Generic.List<SCQuestOne>();
		[global::ProtoBuf.ProtoMember(1, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCQuestOne> quests
		{
			get { return _quests; }
		}
		
		/// <summary>
		/// Independent of quests, and nothing ties the two counts together.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_activity> _acts = new global::System.Collections.Generic.List<db_character_activity>();
		[global::ProtoBuf.ProtoMember(2, Name=@"acts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_activity> acts
		{
			get { return _acts; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
