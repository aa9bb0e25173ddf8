/*
 * Sends an optional db_character_campaign_auto record together with repeated
 * db_character_campaign_auto_treasure entries, the same element type AnecdoteAuto carries in its
 * field 5.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampaignAuto")]
	public partial class CampaignAuto : global::ProtoBuf.IExtensible
	{
		public CampaignAuto() {}
		
		/// <summary>
		/// Null when field 1 was absent, so readers must check before dereferencing.
		/// </summary>
		private db_character_campaign_auto _campaign_auto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campaign_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_campaign_auto campaign_auto
		{
			get { return _campaign_auto; }
			set { _campaign_auto = value; }
		}
		/// <summary>
		/// An empty list writes nothing, so a reader cannot tell an empty list from an absent one;
		/// both come back as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_campaign_auto_treasure> _treasures = new global::System.Collections.Generic.List<db_character_campaign_auto_treasure>();
		[global::ProtoBuf.ProtoMember(2, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_campaign_auto_treasure> treasures
		{
			get { return _treasures; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
