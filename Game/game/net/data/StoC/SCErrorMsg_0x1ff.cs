/*
 * Server-to-client message carrying one required errormsg string under tag 1, plus an extension
 * holder that keeps any tags this class does not declare.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCErrorMsg_0x1ff")]
	public class SCErrorMsg_0x1ff : global::ProtoBuf.IExtensible
	{
		private string _errormsg;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string errormsg
		{
			get { return _errormsg; }
			set { _errormsg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
