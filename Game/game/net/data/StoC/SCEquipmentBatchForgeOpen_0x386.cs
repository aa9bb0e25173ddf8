/*
 * Message pairing a required id with a repeated list of db_character_batch_forge records. The list
 * has no setter, so protobuf-net adds each decoded entry to the list created with the object.
 * Reading into an instance that already holds entries therefore appends to them rather than
 * replacing them.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentBatchForgeOpen_0x386")]
	public partial class SCEquipmentBatchForgeOpen_0x386 : global::ProtoBuf.IExtensible
	{
		public SCEquipmentBatchForgeOpen_0x386() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_batch_forge> _batchforges = new global::System.Collections.Generic.List<db_character_batch_forge>();
		/// <summary>
		/// The list is neither required nor packed: an empty list writes nothing, and each element
		/// goes out as its own length-prefixed field-2 entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"batchforges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_batch_forge> batchforges
		{
			get { return _batchforges; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
