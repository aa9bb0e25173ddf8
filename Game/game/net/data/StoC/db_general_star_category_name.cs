/*
 * Maps an unsigned id in field 1 to a name string in field 2 for protobuf-net, keeping unmapped
 * fields in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_category_name")]
	public class db_general_star_category_name : IExtensible
	{
		private uint _idcategory;
		/// <summary>
		/// For a uint, TwosComplement is a plain varint: 300 takes two bytes, and values of 2^28 or
		/// more take five.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"idcategory", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idcategory
		{
			get { return _idcategory; }
			set { _idcategory = value; }
		}
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
