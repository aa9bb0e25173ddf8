/*
 * Contract with one optional nested db_character_building at tag 1; it starts null and is left off
 * the wire while null, and reading a message without tag 1 leaves building null, so consumers must
 * check it before use.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuildingAdd_0x480")]
	public partial class SCBuildingAdd_0x480 : global::ProtoBuf.IExtensible
	{
		public SCBuildingAdd_0x480() {}
		
		private db_character_building _building = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_building building
		{
			get { return _building; }
			set { _building = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
