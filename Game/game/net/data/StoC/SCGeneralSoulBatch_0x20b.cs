/*
 * Holds a success flag and two unsigned counts, which protobuf-net serializes as fields 1 to 3.
 * Every member is marked required, so each is written even when it is false or zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralSoulBatch_0x20b")]
	public partial class SCGeneralSoulBatch_0x20b : global::ProtoBuf.IExtensible
	{
		public SCGeneralSoulBatch_0x20b() {}
		
		private bool _success;
		/// <summary>
		/// A bool in DataFormat.Default is a one-byte varint of 0 or 1 on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		private uint _soulorange;
		/// <summary>
		/// Field numbers, not property names, identify values on the wire. Renaming soulorange
		/// leaves the encoding unchanged, but renumbering it breaks compatibility with the other
		/// side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"soulorange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint soulorange
		{
			get { return _soulorange; }
			set { _soulorange = value; }
		}
		private uint _soulpurple;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"soulpurple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint soulpurple
		{
			get { return _soulpurple; }
			set { _soulpurple = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
