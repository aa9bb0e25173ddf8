/*
 * Reports an arena challenge as a protobuf-net message. A required unsigned result is followed by
 * optional parts: challenger list, cooldown, report object, gold cost, battle report id, raw
 * report bytes, bonuses, win flag and rank. Each optional member falls back to null, 0 or false
 * when it is not on the wire. Readers should test nested objects for null before use.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArenaChallenge_0x460")]
	public partial class SCArenaChallenge_0x460 : global::ProtoBuf.IExtensible
	{
		public SCArenaChallenge_0x460() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private ArenaChallengers _challengers = null;
		/// <summary>
		/// A nested message that is written only when not null. On read it stays null if field 2 is
		/// missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArenaChallengers challengers
		{
			get { return _challengers; }
			set { _challengers = value; }
		}
		private db_character_cooldown _cooldown = null;
		/// <summary>
		/// The cooldown state arrives as a nested message, or as null when it is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_cooldown cooldown
		{
			get { return _cooldown; }
			set { _cooldown = value; }
		}
		private ArenaReport _arena_report = null;
		/// <summary>
		/// The structured report travels as field 4. Raw report bytes travel separately as field 7,
		/// and both, one or neither may be present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arena_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArenaReport arena_report
		{
			get { return _arena_report; }
			set { _arena_report = value; }
		}
		private uint _gold_consume = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private ulong _idbattle_report = default(ulong);
		/// <summary>
		/// A 64-bit unsigned varint. The default 0 is skipped, so an id of 0 and an absent id read
		/// back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idbattle_report
		{
			get { return _idbattle_report; }
			set { _idbattle_report = value; }
		}
		private byte[] _report = null;
		/// <summary>
		/// The bytes are carried as an opaque length-delimited field. This class does not interpret
		/// them, and null writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] report
		{
			get { return _report; }
			set { _report = value; }
		}
		private Treasures _bonuses = null;
		/// <summary>
		/// Rewards arrive as a nested Treasures message, or as null when it is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		private bool _iswin = default(bool);
		/// <summary>
		/// Optional with default false: a loss is not written at all, and a message without field 9
		/// reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool iswin
		{
			get { return _iswin; }
			set { _iswin = value; }
		}
		private uint _rank = default(uint);
		/// <summary>
		/// An unsigned varint. Rank 0 is treated as the default and omitted, so it reads back as 0
		/// whether or not it was sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
