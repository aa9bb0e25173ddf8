/*
 * Maps an unsigned key in field 1 to an unsigned chance value in field 2 for protobuf-net, both
 * plain varints, with unmapped fields held in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_level_chance")]
	public class db_general_star_level_chance : IExtensible
	{
		private uint _idcategory_level;
		[ProtoMember(1, IsRequired = false, Name=@"idcategory_level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idcategory_level
		{
			get { return _idcategory_level; }
			set { _idcategory_level = value; }
		}
		private uint _chance;
		/// <summary>
		/// Field 2 is keyed by the byte 0x10, that is (2 &lt;&lt; 3) | 0 for a varint, followed by
		/// the value's own varint bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"chance", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint chance
		{
			get { return _chance; }
			set { _chance = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
