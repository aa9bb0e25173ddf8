/*
 * A message with no declared fields, so its body on the wire can be empty, and any field it does
 * receive goes to the extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCNewbieQuestFinish_0x32A")]
	[global::System.Serializable]
	public class SCNewbieQuestFinish_0x32A : global::ProtoBuf.IExtensible
	{
		public SCNewbieQuestFinish_0x32A()
		{
			
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
