/*
 * Carries one repeated unsigned-integer field, lucky_products, in a protobuf-net message whose
 * list is filled in place by the deserializer.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LuckyProducts")]
	public partial class LuckyProducts : global::ProtoBuf.IExtensible
	{
		public LuckyProducts() {}
		
		private readonly global::System.Collections.Generic.List<uint> _lucky_products = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Not packed: each element gets its own tag byte 0x08 before its varint, so a list of
		/// three entries costs three tag bytes instead of one tag and a length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"lucky_products", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> lucky_products
		{
			get { return _lucky_products; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
