/*
 * Reply holding a result code and a single Treasure record, both marked required and so written on
 * every serialization. The Treasure goes out under field 2 as a nested message, and its own fields
 * are encoded by that type's contract.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentRuneFuse_0x38B")]
	public partial class SCEquipmentRuneFuse_0x38B : global::ProtoBuf.IExtensible
	{
		public SCEquipmentRuneFuse_0x38B() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This is a single object, not a repeated field, so field 2 carries one value.
		/// </summary>
		private Treasure _treasures;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure treasures
		{
			get { return _treasures; }
			set { _treasures = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
