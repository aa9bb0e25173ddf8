/*
 * Contract holding a repeated list of Treasure messages at tag 1. The readonly, getter-only list
 * is created with the object and filled by the deserializer in wire order, so an empty reply
 * yields an empty list rather than null.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuyBackGet_0x178")]
	public partial class SCBuyBackGet_0x178 : global::ProtoBuf.IExtensible
	{
		public SCBuyBackGet_0x178() {}
		
		private readonly global::System.Collections.Generic.List<Treasure> _info = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> info
		{
			get { return _info; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
