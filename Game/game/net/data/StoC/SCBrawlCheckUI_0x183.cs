/*
 * Carries a single required flag, state, as a protobuf-net message. The flag is always encoded, so
 * false and true each take two bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlCheckUI_0x183")]
	public partial class SCBrawlCheckUI_0x183 : global::ProtoBuf.IExtensible
	{
		public SCBrawlCheckUI_0x183() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
