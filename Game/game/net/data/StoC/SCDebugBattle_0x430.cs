/*
 * Carries one opaque byte array, report, under tag 1, which protobuf-net copies as raw bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugBattle_0x430")]
	public partial class SCDebugBattle_0x430 : global::ProtoBuf.IExtensible
	{
		public SCDebugBattle_0x430() {}
		
		/// <summary>
		/// Null by default and skipped when null, so a reply without tag 1 leaves report null.
		/// </summary>
		private byte[] _report = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] report
		{
			get { return _report; }
			set { _report = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
