/*
 * Sends an opaque kill_ranks byte array and two unsigned totals, contribution_blue and
 * contribution_red, under tags 1 to 3, all of them optional.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationKillRank_0x61A")]
	public partial class SCCrossNationKillRank_0x61A : global::ProtoBuf.IExtensible
	{
		public SCCrossNationKillRank_0x61A() {}
		
		/// <summary>
		/// Raw bytes that protobuf-net does not interpret; null when tag 1 is missing.
		/// </summary>
		private byte[] _kill_ranks = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kill_ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] kill_ranks
		{
			get { return _kill_ranks; }
			set { _kill_ranks = value; }
		}
		/// <summary>
		/// Varint that is omitted at zero; a total of 200 takes two bytes and a total of 100 takes
		/// one.
		/// </summary>
		private uint _contribution_blue = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contribution_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution_blue
		{
			get { return _contribution_blue; }
			set { _contribution_blue = value; }
		}
		/// <summary>
		/// Encoded the same way as contribution_blue but under tag 3, so a reader sees 0 for a side
		/// whose field was left out.
		/// </summary>
		private uint _contribution_red = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contribution_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution_red
		{
			get { return _contribution_red; }
			set { _contribution_red = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
