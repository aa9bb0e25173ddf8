/*
 * Message whose only content is a repeated list of FormMap records under field 1. The list is
 * created with the object and exposed read-only, so decoding appends each record. An empty message
 * leaves an empty list, never null.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFormForceUpdate_0x181")]
	public partial class SCFormForceUpdate_0x181 : global::ProtoBuf.IExtensible
	{
		public SCFormForceUpdate_0x181() {}
		
		private readonly global::System.Collections.Generic.List<FormMap> _form = new global::System.Collections.Generic.List<FormMap>();
		[global::ProtoBuf.ProtoMember(1, Name=@"form", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FormMap> form
		{
			get { return _form; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
