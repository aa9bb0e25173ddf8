/*
 * Contract wrapping one optional LuckyProducts message at tag 1. It is written as a
 * length-delimited nested message when non-null and omitted when null, and the property stays null
 * after reading a message that lacks tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuildingLuckyProduct_0x481")]
	public partial class SCBuildingLuckyProduct_0x481 : global::ProtoBuf.IExtensible
	{
		public SCBuildingLuckyProduct_0x481() {}
		
		private LuckyProducts _lucky_products = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lucky_products", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public LuckyProducts lucky_products
		{
			get { return _lucky_products; }
			set { _lucky_products = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
