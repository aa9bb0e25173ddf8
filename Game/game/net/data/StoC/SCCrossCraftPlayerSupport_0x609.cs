/*
 * Pairs an unsigned result with an optional nested db_craft_support, under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftPlayerSupport_0x609")]
	public partial class SCCrossCraftPlayerSupport_0x609 : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftPlayerSupport_0x609() {}
		
		/// <summary>
		/// A result of zero matches DefaultValue and is not written, so it reads back as zero
		/// whether or not it was sent.
		/// </summary>
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Stays null when the reply has no tag 2, so support can be null even when result is set;
		/// check it before use.
		/// </summary>
		private db_craft_support _support = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"support", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
