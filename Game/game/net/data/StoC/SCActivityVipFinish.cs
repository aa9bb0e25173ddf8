/*
 * Carries a required flag, state, and two required signed integers, id and cost, in a protobuf-net
 * message. All three are encoded on every serialize.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivityVipFinish")]
	public partial class SCActivityVipFinish : global::ProtoBuf.IExtensible
	{
		public SCActivityVipFinish() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _cost;
		/// <summary>
		/// Traced through ZigZag, cost 100 becomes 200, written as varint bytes C8 01 after tag
		/// 0x18. A cost of -100 becomes 199, written as C7 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
