/*
 * Carries four required unsigned values (is_auto, auto_money, today_times and refresh_time) as a
 * protobuf-net message. Each is written on every serialization, so even an all-zero instance
 * produces four two-byte key/value pairs, eight bytes in all.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Exchange")]
	public partial class Exchange : global::ProtoBuf.IExtensible
	{
		public Exchange() {}
		
		/// <summary>
		/// is_auto is a uint rather than a bool, so any value up to uint.MaxValue passes through
		/// unchanged.
		/// </summary>
		private uint _is_auto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint is_auto
		{
			get { return _is_auto; }
			set { _is_auto = value; }
		}
		private uint _auto_money;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"auto_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint auto_money
		{
			get { return _auto_money; }
			set { _auto_money = value; }
		}
		private uint _today_times;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"today_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint today_times
		{
			get { return _today_times; }
			set { _today_times = value; }
		}
		/// <summary>
		/// A uint varint takes at most five bytes, even at 4294967295.
		/// </summary>
		private uint _refresh_time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
