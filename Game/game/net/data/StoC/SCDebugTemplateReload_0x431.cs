/*
 * Declares no fields of its own, so its serialized form is empty unless the extension object holds
 * data, and any fields a sender includes end up there instead of in properties.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugTemplateReload_0x431")]
	public partial class SCDebugTemplateReload_0x431 : global::ProtoBuf.IExtensible
	{
		public SCDebugTemplateReload_0x431() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
