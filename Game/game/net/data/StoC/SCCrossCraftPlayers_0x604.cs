/*
 * Carries two opaque byte arrays, players under tag 1 and turns under tag 2. protobuf-net copies
 * them as length-delimited bytes, and this class does not interpret their contents.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftPlayers_0x604")]
	public partial class SCCrossCraftPlayers_0x604 : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftPlayers_0x604() {}
		
		/// <summary>
		/// A null array writes nothing, so a reader sees null for a missing field and must check
		/// before parsing.
		/// </summary>
		private byte[] _players = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] players
		{
			get { return _players; }
			set { _players = value; }
		}
		private byte[] _turns = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"turns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] turns
		{
			get { return _turns; }
			set { _turns = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
