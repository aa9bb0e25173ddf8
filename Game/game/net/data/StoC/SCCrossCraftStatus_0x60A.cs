/*
 * Mixes optional and required fields in one protobuf-net reply. status and match_type are optional
 * varints that are skipped at zero, turn and round are required varints, and players and turns are
 * opaque byte arrays. Tags run from 1 to 6 in declaration order.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftStatus_0x60A")]
	public partial class SCCrossCraftStatus_0x60A : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftStatus_0x60A() {}
		
		private uint _status = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// IsRequired makes protobuf-net write turn on every serialization, even when it is zero,
		/// which is why this field has no DefaultValue attribute.
		/// </summary>
		private uint _turn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint turn
		{
			get { return _turn; }
			set { _turn = value; }
		}
		/// <summary>
		/// Required like turn, so a round of 0 still costs a tag byte and a value byte on the wire.
		/// </summary>
		private uint _round;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}
		/// <summary>
		/// A null array keeps tags 4 and 5 off the wire, and a reader gets null when either one is
		/// missing.
		/// </summary>
		private byte[] _players = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] players
		{
			get { return _players; }
			set { _players = value; }
		}
		private byte[] _turns = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"turns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] turns
		{
			get { return _turns; }
			set { _turns = value; }
		}
		private uint _match_type = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
