/*
 * Holds four signed integers in fields 1 to 4 that protobuf-net sends as ZigZag varints. Each
 * reads as 0 when absent and is skipped on write when 0. Unmapped fields pass through the
 * extension object, so a sender's extra data survives re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_param")]
	public class db_general_star_param : IExtensible
	{
		private int _id;
		/// <summary>
		/// The id is signed and ZigZag coded, unlike the uint ids in the neighbouring records, so a
		/// value of 64 takes two bytes because ZigZag turns it into 128.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _challenge_free_times;
		[ProtoMember(2, IsRequired = false, Name=@"challenge_free_times", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int challenge_free_times
		{
			get { return _challenge_free_times; }
			set { _challenge_free_times = value; }
		}
		private int _challenge_times;
		[ProtoMember(3, IsRequired = false, Name=@"challenge_times", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int challenge_times
		{
			get { return _challenge_times; }
			set { _challenge_times = value; }
		}
		private int _max_round;
		[ProtoMember(4, IsRequired = false, Name=@"max_round", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int max_round
		{
			get { return _max_round; }
			set { _max_round = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
