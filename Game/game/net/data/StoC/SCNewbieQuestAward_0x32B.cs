/*
 * Holds the single status of a newbie quest award, OK or Error, as a required varint in field 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCNewbieQuestAward_0x32B")]
	[global::System.Serializable]
	public class SCNewbieQuestAward_0x32B : global::ProtoBuf.IExtensible
	{
		public SCNewbieQuestAward_0x32B()
		{
			
		}

		/// <summary>
		/// Unset, it reads as OK, because the zero value of the enum is OK.
		/// </summary>
		private SCNewbieQuestAward_0x32B.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCNewbieQuestAward_0x32B.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// Any value other than 0 or 1 arriving here is still stored in the field, as a number
			/// with no declared name.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1
			}
	
	}
}
