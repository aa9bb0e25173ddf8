/*
 * Pairs two unsigned ids in fields 1 and 2, sent by protobuf-net as plain varints, with any
 * unmapped fields kept in the extension object for a later write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_user_army")]
	public class db_general_star_user_army : IExtensible
	{
		private uint _idgenernal_template;
		/// <summary>
		/// Only the number 1 identifies this field in the binary format; renaming the property or
		/// its Name leaves the encoded bytes unchanged.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"idgenernal_template", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idgenernal_template
		{
			get { return _idgenernal_template; }
			set { _idgenernal_template = value; }
		}
		private uint _idarmy;
		[ProtoMember(2, IsRequired = false, Name=@"idarmy", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idarmy
		{
			get { return _idarmy; }
			set { _idarmy = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
