/*
 * A protobuf-net message pairing a required is_ready flag with a required 64-bit id, under tags 1
 * and 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSealDevilMemberReady_0x17d")]
	public partial class SCSealDevilMemberReady_0x17d : global::ProtoBuf.IExtensible
	{
		public SCSealDevilMemberReady_0x17d() {}
		
		private bool _is_ready;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_ready
		{
			get { return _is_ready; }
			set { _is_ready = value; }
		}
		/// <summary>
		/// Encoded as a varint, so small ids stay short, while values at or above 2^63 take the
		/// full ten bytes.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Unknown fields from the sender are kept here instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
