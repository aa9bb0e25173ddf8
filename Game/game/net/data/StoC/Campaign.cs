/*
 * Groups a campaign record with its repeated chest and troop records into one protobuf-net
 * message. The campaign member is optional and may be null after reading. The chests and troops
 * lists are never null but may be empty.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Campaign")]
	public partial class Campaign : global::ProtoBuf.IExtensible
	{
		public Campaign() {}
		
		/// <summary>
		/// A nested message in field 1, written length-prefixed; null is not written.
		/// </summary>
		private db_character_campaign _campaign = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campaign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_campaign campaign
		{
			get { return _campaign; }
			set { _campaign = value; }
		}
		/// <summary>
		/// Getter-only, so deserialization appends into the list created here. Each entry is
		/// written as a separate field-2 record.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_campaign_chest> _chests = new global::System.Collections.Generic.List<db_character_campaign_chest>();
		[global::ProtoBuf.ProtoMember(2, Name=@"chests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_campaign_chest> chests
		{
			get { return _chests; }
		}
		
		private readonly global::System.Collections.Generic.List<db_character_campaign_troop> _troops = new global::System.Collections.Generic.List<db_character_campaign_troop>();
		[global::ProtoBuf.ProtoMember(3, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_campaign_troop> troops
		{
			get { return _troops; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
