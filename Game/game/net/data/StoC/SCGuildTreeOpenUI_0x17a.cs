/*
 * Carries a required state flag and a repeated list of unsigned 64-bit ids, which protobuf-net
 * serializes as fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildTreeOpenUI_0x17a")]
	public partial class SCGuildTreeOpenUI_0x17a : global::ProtoBuf.IExtensible
	{
		public SCGuildTreeOpenUI_0x17a() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Not packed: every id is written with its own field 2 tag, so three ids cost three tags.
		/// The list is created with the object and filled in place when read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _id = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> id
		{
			get { return _id; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
