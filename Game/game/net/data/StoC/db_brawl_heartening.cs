/*
 * Maps one row of two unsigned numbers, id and effect, to protobuf fields 1 and 2 for
 * protobuf-net; both default to zero, which is not written and is restored when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_heartening")]
	public class db_brawl_heartening : global::ProtoBuf.IExtensible
	{
		public db_brawl_heartening() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _effect = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint effect
		{
			get { return _effect; }
			set { _effect = value; }
		}
		/// <summary>
		/// Keeps any fields from the stream beyond numbers 1 and 2, allocated lazily through
		/// Extensible.GetExtensionObject, so writing the object back does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
