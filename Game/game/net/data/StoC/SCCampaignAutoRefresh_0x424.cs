/*
 * Contract with a required result code, an optional signed stamina_consume and an optional nested
 * CampaignAuto message; fields still at their defaults (0 or null) are left off the wire.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCampaignAutoRefresh_0x424")]
	public partial class SCCampaignAutoRefresh_0x424 : global::ProtoBuf.IExtensible
	{
		public SCCampaignAutoRefresh_0x424() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Signed and ZigZag-encoded, so a negative amount can be represented: -1 encodes as 1 and
		/// 2 as 4. A value of 0 is omitted and reads back as 0.
		/// </summary>
		private int _stamina_consume = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stamina_consume
		{
			get { return _stamina_consume; }
			set { _stamina_consume = value; }
		}
		/// <summary>
		/// Stays null after reading a message without tag 3.
		/// </summary>
		private CampaignAuto _campaign_auto = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campaign_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CampaignAuto campaign_auto
		{
			get { return _campaign_auto; }
			set { _campaign_auto = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
