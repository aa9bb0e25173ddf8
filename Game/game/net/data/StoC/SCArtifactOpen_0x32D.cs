/*
 * An empty message that declares no fields, so any field that arrives is kept in the extension
 * object rather than dropped.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCArtifactOpen_0x32D")]
	[global::System.Serializable]
	public class SCArtifactOpen_0x32D : global::ProtoBuf.IExtensible
	{
		public SCArtifactOpen_0x32D()
		{
			
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
