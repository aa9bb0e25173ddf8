/*
 * Pairs a signed level key, sent as ZigZag field 1, with a category string in field 2 for
 * protobuf-net; unmapped fields survive a round trip through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_category")]
	public class db_general_star_category : IExtensible
	{
		private int _id_category_level;
		[ProtoMember(1, IsRequired = false, Name=@"id_category_level", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int id_category_level
		{
			get { return _id_category_level; }
			set { _id_category_level = value; }
		}
		/// <summary>
		/// Starts as an empty string, so an unset field reads as "" rather than null; "" also
		/// matches the declared default, so it is not written.
		/// </summary>
		private string _category = "";
		[ProtoMember(2, IsRequired = false, Name=@"category", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string category
		{
			get { return _category; }
			set { _category = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
