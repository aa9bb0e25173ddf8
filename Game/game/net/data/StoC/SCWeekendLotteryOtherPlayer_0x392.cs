/*
 * A protobuf-net message with a single optional nested db_weekendlottery_message under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCWeekendLotteryOtherPlayer_0x392")]
	public partial class SCWeekendLotteryOtherPlayer_0x392 : global::ProtoBuf.IExtensible
	{
		public SCWeekendLotteryOtherPlayer_0x392() {}
		
		/// <summary>
		/// Starts as null with DefaultValue null, so a null msg is not written. A message without
		/// tag 1 leaves msg null, so check for null before use.
		/// </summary>
		private db_weekendlottery_message _msg = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_weekendlottery_message msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
