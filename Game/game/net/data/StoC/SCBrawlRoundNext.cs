/*
 * Describes one step of a brawl as a protobuf-net message. It has eight required fields: round,
 * pos, rank, a reformed flag, win_count, max_streak, cur_streak and nextround. All are unsigned
 * varints except the flag. Because every field is required, each serialize writes all eight, even
 * those that are zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlRoundNext")]
	public partial class SCBrawlRoundNext : global::ProtoBuf.IExtensible
	{
		public SCBrawlRoundNext() {}
		
		private uint _round;
		/// <summary>
		/// Field 1 as a plain varint: round 5 encodes as 08 05, and round 200 as 08 C8 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}
		private uint _pos;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private uint _rank;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private bool _reformed;
		/// <summary>
		/// A bool sent as 0 or 1 under tag 0x20. Because it is required, false is still sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"reformed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reformed
		{
			get { return _reformed; }
			set { _reformed = value; }
		}
		private uint _win_count;
		/// <summary>
		/// Unsigned counters cannot carry negative values, and subtracting past zero in C# wraps
		/// instead of going below zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint win_count
		{
			get { return _win_count; }
			set { _win_count = value; }
		}
		private uint _max_streak;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"max_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_streak
		{
			get { return _max_streak; }
			set { _max_streak = value; }
		}
		private uint _cur_streak;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"cur_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cur_streak
		{
			get { return _cur_streak; }
			set { _cur_streak = value; }
		}
		private uint _nextround;
		/// <summary>
		/// Field 8 closes the message. With all eight fields at zero, each costs two bytes, for
		/// sixteen bytes in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"nextround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nextround
		{
			get { return _nextround; }
			set { _nextround = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
