/*
 * Reply with a result code, an equipment record and an rid number, all required and written on
 * every serialization. protobuf-net writes them in field-number order 1, 2, 3. A reader matches
 * fields by number, not position, so fields arriving in another order still decode.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentRunePullout_0x389")]
	public partial class SCEquipmentRunePullout_0x389 : global::ProtoBuf.IExtensible
	{
		public SCEquipmentRunePullout_0x389() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private db_character_equipment _equipment;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_equipment equipment
		{
			get { return _equipment; }
			set { _equipment = value; }
		}
		/// <summary>
		/// rid sits at field 3, after the nested equipment message. As a uint varint, an rid of 0
		/// still emits both its tag and its value.
		/// </summary>
		private uint _rid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rid
		{
			get { return _rid; }
			set { _rid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
