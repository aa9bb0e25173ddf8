/*
 * A protobuf-net message with two required unsigned values, level under tag 1 and practice under
 * tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCStarTechUpgrade_0x202")]
	public partial class SCStarTechUpgrade_0x202 : global::ProtoBuf.IExtensible
	{
		public SCStarTechUpgrade_0x202() {}
		
		/// <summary>
		/// Marked required, so a level of 0 is still written rather than omitted.
		/// </summary>
		private uint _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Varint-encoded, so values up to 127 take one byte and values up to 16383 take two.
		/// </summary>
		private uint _practice;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"practice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint practice
		{
			get { return _practice; }
			set { _practice = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
