/*
 * Protobuf-net contract wrapping one optional nested Pointrace object under field 1. It is null
 * when absent, and it writes nothing when null.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceEnter_0x464")]
	public partial class SCPointraceEnter_0x464 : global::ProtoBuf.IExtensible
	{
		public SCPointraceEnter_0x464() {}
		
		private Pointrace _pointrace = null;
		/// <summary>
		/// Null default. A reader must check for null, because an empty message leaves this unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pointrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Pointrace pointrace
		{
			get { return _pointrace; }
			set { _pointrace = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
