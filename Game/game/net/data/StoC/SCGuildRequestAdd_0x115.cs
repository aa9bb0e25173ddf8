/*
 * Wraps one optional SCGuildRequest as protobuf field 1, which protobuf-net writes as an embedded
 * message.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildRequestAdd_0x115")]
	public partial class SCGuildRequestAdd_0x115 : global::ProtoBuf.IExtensible
	{
		public SCGuildRequestAdd_0x115() {}
		
		/// <summary>
		/// Starts null and is left off the wire while null, so readers must check it before reading
		/// the request's fields.
		/// </summary>
		private SCGuildRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCGuildRequest request
		{
			get { return _request; }
			set { _request = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
