/*
 * Reply joining a result code, one Treasure and one equipment record, all required. Its fields 1
 * and 2 carry the same types under the same numbers as SCEquipmentRuneFuse_0x38B, with an
 * equipment record added at field 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentRuneRapidUp_0x38C")]
	public partial class SCEquipmentRuneRapidUp_0x38C : global::ProtoBuf.IExtensible
	{
		public SCEquipmentRuneRapidUp_0x38C() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private Treasure _treasures;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure treasures
		{
			get { return _treasures; }
			set { _treasures = value; }
		}
		/// <summary>
		/// Two nested messages sit side by side here. Each is length-prefixed, so a reader can
		/// decode or skip either without knowing the other's size.
		/// </summary>
		private db_character_equipment _equipment;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_equipment equipment
		{
			get { return _equipment; }
			set { _equipment = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
