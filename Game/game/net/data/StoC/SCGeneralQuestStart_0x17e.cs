/*
 * Carries a single unsigned number, id, as protobuf field 1 through protobuf-net. Unknown incoming
 * fields are kept in a lazily created extension object, so they survive a read-then-write round
 * trip.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralQuestStart_0x17e")]
	public partial class SCGeneralQuestStart_0x17e : global::ProtoBuf.IExtensible
	{
		public SCGeneralQuestStart_0x17e() {}
		
		private uint _id;
		/// <summary>
		/// Marked required, so it is written even when zero. TwosComplement on a uint is a plain
		/// varint: 300, for example, takes two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
