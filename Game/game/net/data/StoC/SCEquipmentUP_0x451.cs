/*
 * Reply naming an equipment id, a part type as text, a template id, a material id and a material
 * count. All six members are required, so each is written on every serialization. The five uints
 * go out as varints and parttype as a length-prefixed UTF-8 string.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentUP_0x451")]
	public partial class SCEquipmentUP_0x451 : global::ProtoBuf.IExtensible
	{
		public SCEquipmentUP_0x451() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _idequipment;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idequipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idequipment
		{
			get { return _idequipment; }
			set { _idequipment = value; }
		}
		/// <summary>
		/// parttype is the only string in this message. Its UTF-8 bytes follow a varint length, so
		/// a three-letter ASCII value takes five bytes including its tag.
		/// </summary>
		private string _parttype;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"parttype", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string parttype
		{
			get { return _parttype; }
			set { _parttype = value; }
		}
		private uint _idtemplate;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idtemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idtemplate
		{
			get { return _idtemplate; }
			set { _idtemplate = value; }
		}
		private uint _idmaterial;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idmaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idmaterial
		{
			get { return _idmaterial; }
			set { _idmaterial = value; }
		}
		/// <summary>
		/// material_count is unsigned, and a value of 0 is still written because the field is
		/// required.
		/// </summary>
		private uint _material_count;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"material_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint material_count
		{
			get { return _material_count; }
			set { _material_count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
