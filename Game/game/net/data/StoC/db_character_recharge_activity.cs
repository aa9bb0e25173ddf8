/*
 * Sends a character's recharge activity state as one flat protobuf-net message of twenty optional
 * fields. Ten goldbonus values sit under tags 1–10 and six itembonus values under tags 11–16. The
 * counters cangetcount, alreadygetcount and totalrecharge use tags 17–19, and an unsigned
 * start_time uses tag 20. The bonus slots are separate properties rather than an array, so code
 * that walks them must name each one. The ints are zig-zag varints, start_time is a plain varint,
 * and any field at 0 is dropped from the wire.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_recharge_activity")]
	public class db_character_recharge_activity : IExtensible
	{
		/// <summary>
		/// Fields are declared in tag order, but protobuf-net identifies each value by its tag
		/// number alone, so reordering declarations does no harm while renumbering a tag breaks
		/// decoding with peers that use the old number.
		/// </summary>
		private IExtension extensionObject;		private int _goldbonus0 = default(int);
		/// <summary>
		/// Each slot is an int with ZigZag, so a negative bonus such as -3 goes out as the varint 5
		/// in one byte, where plain two's complement would spend ten bytes on any negative int.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goldbonus0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus0
		{
			get { return _goldbonus0; }
			set { _goldbonus0 = value; }
		}
		private int _goldbonus1 = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goldbonus1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus1
		{
			get { return _goldbonus1; }
			set { _goldbonus1 = value; }
		}
		private int _goldbonus2 = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goldbonus2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus2
		{
			get { return _goldbonus2; }
			set { _goldbonus2 = value; }
		}
		private int _goldbonus3 = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goldbonus3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus3
		{
			get { return _goldbonus3; }
			set { _goldbonus3 = value; }
		}
		private int _goldbonus4 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goldbonus4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus4
		{
			get { return _goldbonus4; }
			set { _goldbonus4 = value; }
		}
		private int _goldbonus5 = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"goldbonus5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus5
		{
			get { return _goldbonus5; }
			set { _goldbonus5 = value; }
		}
		private int _goldbonus6 = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goldbonus6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus6
		{
			get { return _goldbonus6; }
			set { _goldbonus6 = value; }
		}
		private int _goldbonus7 = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"goldbonus7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus7
		{
			get { return _goldbonus7; }
			set { _goldbonus7 = value; }
		}
		private int _goldbonus8 = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"goldbonus8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus8
		{
			get { return _goldbonus8; }
			set { _goldbonus8 = value; }
		}
		private int _goldbonus9 = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"goldbonus9", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldbonus9
		{
			get { return _goldbonus9; }
			set { _goldbonus9 = value; }
		}
		private int _itembonus0 = default(int);
		/// <summary>
		/// The itembonus slots start at tag 11, right after goldbonus9's tag 10, so an eleventh
		/// gold slot would need a fresh tag above 20 rather than 11.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"itembonus0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itembonus0
		{
			get { return _itembonus0; }
			set { _itembonus0 = value; }
		}
		private int _itembonus1 = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"itembonus1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itembonus1
		{
			get { return _itembonus1; }
			set { _itembonus1 = value; }
		}
		private int _itembonus2 = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"itembonus2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itembonus2
		{
			get { return _itembonus2; }
			set { _itembonus2 = value; }
		}
		private int _itembonus3 = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"itembonus3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itembonus3
		{
			get { return _itembonus3; }
			set { _itembonus3 = value; }
		}
		private int _itembonus4 = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"itembonus4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itembonus4
		{
			get { return _itembonus4; }
			set { _itembonus4 = value; }
		}
		private int _itembonus5 = default(int);
		/// <summary>
		/// From tag 16 onward the field key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128,
		/// which takes two bytes as a varint, whereas tag 15 gives 120 and one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"itembonus5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itembonus5
		{
			get { return _itembonus5; }
			set { _itembonus5 = value; }
		}
		private int _cangetcount = default(int);
		/// <summary>
		/// cangetcount and alreadygetcount are set independently and this class relates them in no
		/// way, so any bound between them comes from the code that fills them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"cangetcount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cangetcount
		{
			get { return _cangetcount; }
			set { _cangetcount = value; }
		}
		private int _alreadygetcount = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"alreadygetcount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int alreadygetcount
		{
			get { return _alreadygetcount; }
			set { _alreadygetcount = value; }
		}
		private int _totalrecharge = default(int);
		/// <summary>
		/// totalrecharge is a signed 32-bit int, so it holds at most 2,147,483,647. Zig-zag makes a
		/// positive value cost one extra bit compared with a plain varint: 64 encodes as 128 and
		/// needs two bytes instead of one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"totalrecharge", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalrecharge
		{
			get { return _totalrecharge; }
			set { _totalrecharge = value; }
		}
		private uint _start_time = default(uint);
		/// <summary>
		/// start_time is the only unsigned field in this message; TwosComplement on a uint is the
		/// ordinary unsigned varint, and a value of 0 is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}

		/// <summary>
		/// Gives protobuf-net the extension store, created on demand, in which tags this class does
		/// not declare are kept and written out again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
