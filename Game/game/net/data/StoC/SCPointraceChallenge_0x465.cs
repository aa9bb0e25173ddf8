/*
 * Protobuf-net contract with one always-written uint result and seven optional members: two nested
 * objects, challengers and cooldown, a pointrace_report object, a ulong idother, a bool iswin, a
 * uint gold_consume and a raw byte array report. Scalar optionals are omitted when they equal
 * their zero or false default, and reference optionals are omitted when null. A reader therefore
 * has to treat 0, false and null as "possibly not sent". The report bytes are carried opaquely;
 * this class does not decode them.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceChallenge_0x465")]
	public partial class SCPointraceChallenge_0x465 : global::ProtoBuf.IExtensible
	{
		public SCPointraceChallenge_0x465() {}
		
		private uint _result;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private PointraceChallengers _challengers = null;
		/// <summary>
		/// Null unless field 2 was present on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PointraceChallengers challengers
		{
			get { return _challengers; }
			set { _challengers = value; }
		}
		private ulong _idother = default(ulong);
		/// <summary>
		/// A 64-bit plain varint, up to ten bytes for large values. The default 0 is not written,
		/// so an absent idother reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idother
		{
			get { return _idother; }
			set { _idother = value; }
		}
		private bool _iswin = default(bool);
		/// <summary>
		/// Optional with default false. A loss (false) is not written at all, so it decodes the
		/// same as a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool iswin
		{
			get { return _iswin; }
			set { _iswin = value; }
		}
		private db_character_cooldown _cooldown = null;
		/// <summary>
		/// Null unless sent. A null value produces no bytes for field 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_cooldown cooldown
		{
			get { return _cooldown; }
			set { _cooldown = value; }
		}
		private PointraceReport _pointrace_report = null;
		/// <summary>
		/// Nested object under field 6, null by default. It is separate from the raw report bytes
		/// in field 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pointrace_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PointraceReport pointrace_report
		{
			get { return _pointrace_report; }
			set { _pointrace_report = value; }
		}
		private uint _gold_consume = default(uint);
		/// <summary>
		/// Optional uint with default 0, skipped on write when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private byte[] _report = null;
		/// <summary>
		/// Length-delimited bytes kept as received, with no parsing here. Null means the field was
		/// absent, whereas an empty array would be written as a zero-length field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] report
		{
			get { return _report; }
			set { _report = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
