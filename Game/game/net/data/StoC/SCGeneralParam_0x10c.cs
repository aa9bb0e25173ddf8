/*
 * Top of the general-parameter tree: a repeated list of SCGeneralParamOneGen_0x10b entries under
 * field 1, each carrying its own list of id/value pairs.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralParam_0x10c")]
	public partial class SCGeneralParam_0x10c : global::ProtoBuf.IExtensible
	{
		public SCGeneralParam_0x10c() {}
		
		private readonly global::System.Collections.Generic.List<SCGeneralParamOneGen_0x10b> _params = new global::System.Collections.Generic.List<SCGeneralParamOneGen_0x10b>();
		[global::ProtoBuf.ProtoMember(1, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGeneralParamOneGen_0x10b> @params
		{
			get { return _params; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
