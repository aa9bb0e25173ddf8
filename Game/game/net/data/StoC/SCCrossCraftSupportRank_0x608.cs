/*
 * Holds one opaque byte array, supports, under tag 1. protobuf-net reads and writes it as raw
 * length-delimited bytes without interpreting it.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftSupportRank_0x608")]
	public partial class SCCrossCraftSupportRank_0x608 : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftSupportRank_0x608() {}
		
		/// <summary>
		/// Defaults to null and is skipped when null, so an absent field reads back as null.
		/// </summary>
		private byte[] _supports = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"supports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] supports
		{
			get { return _supports; }
			set { _supports = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
