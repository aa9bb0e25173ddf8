/*
 * Carries a required state flag with a required nested SCBrawlLegion in a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlReform_0x149")]
	public partial class SCBrawlReform_0x149 : global::ProtoBuf.IExtensible
	{
		public SCBrawlReform_0x149() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private SCBrawlLegion _legion;
		/// <summary>
		/// The nested legion is sent length-prefixed as field 2. A new instance holds null until
		/// legion is assigned or deserialized.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SCBrawlLegion legion
		{
			get { return _legion; }
			set { _legion = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
