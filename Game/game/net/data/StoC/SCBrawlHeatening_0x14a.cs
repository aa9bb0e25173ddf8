/*
 * Carries a required state flag with a required nested ExchangeParam. Both are written on every
 * serialize.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlHeatening_0x14a")]
	public partial class SCBrawlHeatening_0x14a : global::ProtoBuf.IExtensible
	{
		public SCBrawlHeatening_0x14a() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private ExchangeParam _exchange;
		/// <summary>
		/// The nested message is written length-prefixed under tag 0x12. A new instance holds null
		/// here until exchange is set or read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ExchangeParam exchange
		{
			get { return _exchange; }
			set { _exchange = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
