/*
 * Defines a protobuf-net message holding a character's quiz record, the quiz state, the
 * character's rank, a list of bonus entries and a reward flag, each bound to a fixed field number.
 * Fields 1, 2, 3 and 5 are required; bonus is repeated.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Quiz")]
	public partial class Quiz : global::ProtoBuf.IExtensible
	{
		public Quiz() {}
		
		private db_character_quiz _dbquiz;
		/// <summary>
		/// Field numbers, not property names, identify values on the wire, so renumbering breaks
		/// existing peers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dbquiz", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_quiz dbquiz
		{
			get { return _dbquiz; }
			set { _dbquiz = value; }
		}
		private Quiz.QuizingInfo _info;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Quiz.QuizingInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		private uint _myrank;
		/// <summary>
		/// TwosComplement writes the rank as a plain varint, so small ranks take fewer bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"myrank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint myrank
		{
			get { return _myrank; }
			set { _myrank = value; }
		}
		/// <summary>
		/// Readonly and never null; with no setter, deserialization appends items to this list
		/// through the getter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_quiz_bonus> _bonus = new global::System.Collections.Generic.List<db_character_quiz_bonus>();
		[global::ProtoBuf.ProtoMember(4, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_quiz_bonus> bonus
		{
			get { return _bonus; }
		}
		
		private bool _reward;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// Keeps unrecognised wire fields so they survive re-serialization; created only when
		/// requested with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
