/*
 * Pairs a required 64-bit id with a required special flag in a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlHearteningEffect_0x14b")]
	public partial class SCBrawlHearteningEffect_0x14b : global::ProtoBuf.IExtensible
	{
		public SCBrawlHearteningEffect_0x14b() {}
		
		private ulong _id;
		/// <summary>
		/// An unsigned 64-bit varint: values below 128 take one byte, and the largest ulong takes
		/// ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _special;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"special", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool special
		{
			get { return _special; }
			set { _special = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
