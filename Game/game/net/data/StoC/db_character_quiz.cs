/*
 * Holds a character's quiz counters as a protobuf-net message of eight optional fields. Unsigned
 * values go on the wire as plain varints, signed ones as zig-zag varints, and the flag as 0 or 1.
 * Each property only reads or writes its backing field, with no checks, so any range rule lives in
 * the code that fills it. Fields equal to their defaults are left out when serializing, and
 * unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_quiz")]
	public class db_character_quiz : IExtensible
	{
		private IExtension extensionObject;		private uint _quiz_refresh = default(uint);
		/// <summary>
		/// TwosComplement on a uint writes the value as an unsigned varint: 100 takes one byte, and
		/// 300 takes two (0xAC 0x02).
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quiz_refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint quiz_refresh
		{
			get { return _quiz_refresh; }
			set { _quiz_refresh = value; }
		}
		private int _score = default(int);
		/// <summary>
		/// score and total_point are signed and zig-zag encoded, so -5 is sent as 9 and still fits
		/// in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _total_point = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total_point
		{
			get { return _total_point; }
			set { _total_point = value; }
		}
		private uint _last_right = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_right
		{
			get { return _last_right; }
			set { _last_right = value; }
		}
		private uint _last_wrong = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"last_wrong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_wrong
		{
			get { return _last_wrong; }
			set { _last_wrong = value; }
		}
		private uint _last_rank = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"last_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_rank
		{
			get { return _last_rank; }
			set { _last_rank = value; }
		}
		private bool _bonus = default(bool);
		/// <summary>
		/// bonus is only written when true, so a false bonus and a missing one decode to the same
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		private uint _bonus_pick = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bonus_pick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint bonus_pick
		{
			get { return _bonus_pick; }
			set { _bonus_pick = value; }
		}

		/// <summary>
		/// Required by IExtensible: protobuf-net calls it to get the object that stores fields this
		/// class does not declare, or to create that object when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
