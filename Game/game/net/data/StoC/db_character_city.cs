/*
 * Carries a city level and a refresh time as two optional unsigned varints under tags 1 and 2,
 * plus an extension object for any other tags that are read.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_city")]
	[global::System.Serializable]
  public class db_character_city : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_city() {}
		
		private uint _city_level = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"city_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint city_level
		{
			get { return _city_level; }
			set { _city_level = value; }
		}
		/// <summary>
		/// Zero is the default and is not written. A receiver that finds no tag 2 gets 0 and cannot
		/// tell it from an explicit zero.
		/// </summary>
		private uint _refresh_time = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
