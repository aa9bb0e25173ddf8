/*
 * A protobuf-net message with one required signed id under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTutorialAdd_0x110")]
	public partial class SCTutorialAdd_0x110 : global::ProtoBuf.IExtensible
	{
		public SCTutorialAdd_0x110() {}
		
		/// <summary>
		/// Uses ZigZag encoding, so -1 becomes 1 and 1 becomes 2. The sender must use the same
		/// format, or the values decode wrongly.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
