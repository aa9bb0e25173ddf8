/*
 * Wraps one optional SCGuildMessage as protobuf field 1, which protobuf-net serializes as an
 * embedded, length-prefixed message.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildMessageAdd_0x114")]
	public partial class SCGuildMessageAdd_0x114 : global::ProtoBuf.IExtensible
	{
		public SCGuildMessageAdd_0x114() {}
		
		/// <summary>
		/// Null by default; while it is null nothing is written, and the wrapper encodes to zero
		/// bytes.
		/// </summary>
		private SCGuildMessage _msg = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCGuildMessage msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
