/*
 * Server-to-client message with a required idcampaign, a repeated list of Campaign entries, an
 * optional single Campaign, and a repeated list of db_character_talent_army entries. protobuf-net
 * decodes all four by tag number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCCampaignEnter_0x401")]
	public class SCCampaignEnter_0x401 : global::ProtoBuf.IExtensible
	{
		private uint _idcampaign;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		/// <summary>
		/// The readonly list is never null; decoded entries are appended to it, and an empty list
		/// puts nothing on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Campaign> _campaigns = new global::System.Collections.Generic.List<Campaign>();
		[global::ProtoBuf.ProtoMember(2, Name = @"campaigns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Campaign> campaigns
		{
			get { return _campaigns; }
		}
  
		/// <summary>
		/// campaign is optional and defaults to null, so it stays null whenever tag 3 is absent.
		/// Reading its members without a null check then throws NullReferenceException.
		/// </summary>
		private Campaign _campaign = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"campaign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Campaign campaign
		{
			get { return _campaign; }
			set { _campaign = value; }
		}
		/// <summary>
		/// This list has the same rules as campaigns: it is readonly, filled by appending, and is
		/// empty rather than null when tag 4 is missing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_talent_army> _nextarmys = new global::System.Collections.Generic.List<db_character_talent_army>();
		[global::ProtoBuf.ProtoMember(4, Name = @"nextarmys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_talent_army> nextarmys
		{
			get { return _nextarmys; }
		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
