/*
 * Contract with a required state flag and two required Treasure messages, cont and cost, at tags 2
 * and 3. The Treasure fields have no initializer, so they stay null until they are set or read.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuyBackBuy_0x179")]
	public partial class SCBuyBackBuy_0x179 : global::ProtoBuf.IExtensible
	{
		public SCBuyBackBuy_0x179() {}
		
		/// <summary>
		/// Being required, state is written even when false.
		/// </summary>
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private Treasure _cont;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cont", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure cont
		{
			get { return _cont; }
			set { _cont = value; }
		}
		private Treasure _cost;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
