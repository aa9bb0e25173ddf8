/*
 * A protobuf-net message pairing a required state flag with a required signed id, under tags 1 and
 * 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTutrialFinish_0x111")]
	public partial class SCTutrialFinish_0x111 : global::ProtoBuf.IExtensible
	{
		public SCTutrialFinish_0x111() {}
		
		/// <summary>
		/// A required bool, sent as 0 or 1 even when false.
		/// </summary>
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Uses ZigZag, so 0, -1, 1 and -2 encode as 0, 1, 2 and 3, keeping small negatives to one
		/// byte.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
