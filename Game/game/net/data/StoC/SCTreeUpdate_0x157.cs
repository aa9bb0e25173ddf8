/*
 * A protobuf-net message with a 64-bit id, a finished flag and an unsigned headcount, all
 * required, under tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTreeUpdate_0x157")]
	public partial class SCTreeUpdate_0x157 : global::ProtoBuf.IExtensible
	{
		public SCTreeUpdate_0x157() {}
		
		/// <summary>
		/// Encoded as a ulong varint, so ids up to 2^63 - 1 need at most nine bytes and larger ones
		/// need ten.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _finished;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		/// <summary>
		/// The field is unsigned, so headcount cannot go below 0 on either side of the wire.
		/// </summary>
		private uint _headcount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"headcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint headcount
		{
			get { return _headcount; }
			set { _headcount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
