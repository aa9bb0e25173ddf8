/*
 * Wraps one 64-bit unsigned integer, tag 1, in a protobuf-net message. The ulong allows values
 * beyond 32 bits, and 0 is not written, so a zero id serializes to an empty body.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_world_character_local")]
	public partial class db_world_character_local : global::ProtoBuf.IExtensible
	{
		public db_world_character_local() {}
		
		private ulong _iduser = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong iduser
		{
			get { return _iduser; }
			set { _iduser = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
