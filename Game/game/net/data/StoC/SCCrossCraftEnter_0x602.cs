/*
 * Contract with an optional result code, five required fields (the bools isdebug and issign and
 * the unsigned counters status, turn and round), an optional byte array player and an optional
 * unsigned last_legion_time. Unlike the building contracts above, result is optional here, so a
 * result of 0 is not written and reads back as 0 when absent.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftEnter_0x602")]
	public partial class SCCrossCraftEnter_0x602 : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftEnter_0x602() {}
		
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Required bools are written even when false, unlike optional fields, which skip their
		/// defaults.
		/// </summary>
		private bool _isdebug;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isdebug
		{
			get { return _isdebug; }
			set { _isdebug = value; }
		}
		private bool _issign;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"issign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool issign
		{
			get { return _issign; }
			set { _issign = value; }
		}
		private uint _status;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private uint _turn;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint turn
		{
			get { return _turn; }
			set { _turn = value; }
		}
		private uint _round;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}
		/// <summary>
		/// Carried as a length-delimited bytes field that this class does not parse. Its default is
		/// null, so a null array is omitted and a missing tag 7 leaves player null rather than
		/// empty.
		/// </summary>
		private byte[] _player = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] player
		{
			get { return _player; }
			set { _player = value; }
		}
		/// <summary>
		/// Optional unsigned value; 0 is skipped on write and read back when tag 8 is missing.
		/// </summary>
		private uint _last_legion_time = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_legion_time
		{
			get { return _last_legion_time; }
			set { _last_legion_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
