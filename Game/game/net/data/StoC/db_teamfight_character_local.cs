/*
 * Holds a 64-bit unsigned integer and four 32-bit unsigned integers as a protobuf-net message
 * under tags 1 to 5, all plain varints. Fields equal to 0 are not written, and fields missing from
 * the input stay 0.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight_character_local")]
	public partial class db_teamfight_character_local : global::ProtoBuf.IExtensible
	{
		public db_teamfight_character_local() {}
		
		private ulong _iduser = default(ulong);
		/// <summary>
		/// The ulong type lets this tag carry values above the 32-bit range, as a varint up to ten
		/// bytes long. Narrowing it to uint would break values larger than 4,294,967,295 sent by
		/// the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong iduser
		{
			get { return _iduser; }
			set { _iduser = value; }
		}
		private uint _match = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private uint _idcross = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcross
		{
			get { return _idcross; }
			set { _idcross = value; }
		}
		private uint _idteam = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idteam
		{
			get { return _idteam; }
			set { _idteam = value; }
		}
		private uint _status = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Keeps unrecognized tags from the input so they are written back unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
