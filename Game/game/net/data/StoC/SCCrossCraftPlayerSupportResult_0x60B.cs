/*
 * Wraps one optional nested db_craft_support object under tag 1. When support is null nothing is
 * written, and a reader that finds no tag 1 leaves it null, so check it for null before use.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftPlayerSupportResult_0x60B")]
	public partial class SCCrossCraftPlayerSupportResult_0x60B : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftPlayerSupportResult_0x60B() {}
		
		private db_craft_support _support = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"support", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_craft_support support
		{
			get { return _support; }
			set { _support = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
