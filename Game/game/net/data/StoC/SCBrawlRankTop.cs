/*
 * One brawl leaderboard row sent from server to client: a position, a 64-bit id, a name, win and
 * streak counts, and a signed movement value. Every field is marked required and is written
 * unconditionally, so zeros are sent explicitly rather than omitted.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCBrawlRankTop")]
	public class SCBrawlRankTop : IExtensible
	{
		private uint _rank;
		[ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private ulong _id;
		[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		[ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _win_count;
		[ProtoMember(4, IsRequired = true, Name=@"win_count", DataFormat = DataFormat.TwosComplement)]
		public uint win_count
		{
			get { return _win_count; }
			set { _win_count = value; }
		}
		private uint _max_streak;
		[ProtoMember(5, IsRequired = true, Name=@"max_streak", DataFormat = DataFormat.TwosComplement)]
		public uint max_streak
		{
			get { return _max_streak; }
			set { _max_streak = value; }
		}
		/// <summary>
		/// ZigZag keeps small negative values short on the wire. For example, -1 encodes as varint
		/// 1 and +1 as varint 2, whereas plain two's complement would spend ten bytes on -1.
		/// </summary>
		private int _rank_change;
		[ProtoMember(6, IsRequired = true, Name=@"rank_change", DataFormat = DataFormat.ZigZag)]
		public int rank_change
		{
			get { return _rank_change; }
			set { _rank_change = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
