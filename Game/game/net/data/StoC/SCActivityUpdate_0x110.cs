/*
 * Wraps an optional nested SCActivityOne in a protobuf-net message that may arrive with no
 * activity at all.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivityUpdate_0x110")]
	public partial class SCActivityUpdate_0x110 : global::ProtoBuf.IExtensible
	{
		public SCActivityUpdate_0x110() {}
		
		private SCActivityOne _activity = null;
		/// <summary>
		/// When activity is null, nothing is written. A message without field 1 leaves the property
		/// null, so code reading it must check for null first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCActivityOne activity
		{
			get { return _activity; }
			set { _activity = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
