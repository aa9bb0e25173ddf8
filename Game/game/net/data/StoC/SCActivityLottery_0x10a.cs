/*
 * Carries a required flag, state, and two required signed integers, level and refresh, in a
 * protobuf-net message. All three are written on every serialize, even at their defaults.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivityLottery_0x10a")]
	public partial class SCActivityLottery_0x10a : global::ProtoBuf.IExtensible
	{
		public SCActivityLottery_0x10a() {}
		
		private bool _state;
		/// <summary>
		/// A bool is sent as a varint 0 or 1. Since the member is required, false is still written
		/// as tag 0x08 followed by 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _level;
		/// <summary>
		/// Traced through ZigZag, level 3 becomes 6 and level -3 becomes 5, each one byte after tag
		/// 0x10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _refresh;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int refresh
		{
			get { return _refresh; }
			set { _refresh = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
