/*
 * Contract with a required state flag and a required signed cost, both written on every serialize.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuySilver_0x177")]
	public partial class SCBuySilver_0x177 : global::ProtoBuf.IExtensible
	{
		public SCBuySilver_0x177() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// ZigZag encoding keeps small negatives short: -3 maps to 5 and 3 maps to 6, each a single
		/// byte, whereas a plain varint spends ten bytes on any negative int.
		/// </summary>
		private int _cost;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
