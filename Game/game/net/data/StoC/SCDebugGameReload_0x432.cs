/*
 * Declares no fields, so protobuf-net serializes it to an empty payload, and any incoming tags are
 * kept only in the extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugGameReload_0x432")]
	public partial class SCDebugGameReload_0x432 : global::ProtoBuf.IExtensible
	{
		public SCDebugGameReload_0x432() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
