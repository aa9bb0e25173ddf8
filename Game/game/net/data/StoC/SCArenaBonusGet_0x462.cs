/*
 * Reports an arena bonus claim as a protobuf-net message. It has a required unsigned result and
 * eight optional unsigned amounts: time, money, reputation, gold_consume and fruit1 to fruit4.
 * Each optional amount is skipped on write when it is 0 and reads back as 0 when absent. A message
 * whose amounts are all zero therefore shrinks to the result alone.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArenaBonusGet_0x462")]
	public partial class SCArenaBonusGet_0x462 : global::ProtoBuf.IExtensible
	{
		public SCArenaBonusGet_0x462() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _time = default(uint);
		/// <summary>
		/// Optional unsigned values with DefaultValue 0 follow one rule here: 0 is never written,
		/// and an absent field yields 0. Code that needs to tell "not sent" from zero cannot do so
		/// with this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private uint _money = default(uint);
		/// <summary>
		/// Plain varint encoding: money 150 is sent as tag 0x18 followed by bytes 96 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private uint _reputation = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reputation
		{
			get { return _reputation; }
			set { _reputation = value; }
		}
		private uint _gold_consume = default(uint);
		/// <summary>
		/// Declared uint here, while the anecdote messages use a ZigZag int for gold_consume. The
		/// two kinds of value cannot be interchanged without a cast.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private uint _fruit1 = default(uint);
		/// <summary>
		/// The four fruit members take consecutive field numbers 6 to 9. With result 0 and every
		/// amount 0, the whole message serializes to the two bytes 08 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fruit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fruit1
		{
			get { return _fruit1; }
			set { _fruit1 = value; }
		}
		private uint _fruit2 = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fruit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fruit2
		{
			get { return _fruit2; }
			set { _fruit2 = value; }
		}
		private uint _fruit3 = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fruit3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fruit3
		{
			get { return _fruit3; }
			set { _fruit3 = value; }
		}
		private uint _fruit4 = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fruit4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fruit4
		{
			get { return _fruit4; }
			set { _fruit4 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
