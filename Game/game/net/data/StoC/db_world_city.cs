/*
 * Holds four unsigned integers as a protobuf-net message under tags 1 to 4, all plain varints.
 * Each is left out when 0 and reads back as 0 when absent, so a 0 cannot be told apart from a
 * missing field.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_world_city")]
	public partial class db_world_city : global::ProtoBuf.IExtensible
	{
		public db_world_city() {}
		
		private uint _idworld_city = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idworld_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idworld_city
		{
			get { return _idworld_city; }
			set { _idworld_city = value; }
		}
		private uint _idworld_city_lucy = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idworld_city_lucy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idworld_city_lucy
		{
			get { return _idworld_city_lucy; }
			set { _idworld_city_lucy = value; }
		}
		private uint _nation_owner = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nation_owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint nation_owner
		{
			get { return _nation_owner; }
			set { _nation_owner = value; }
		}
		private uint _area_count = default(uint);
		/// <summary>
		/// Varint size grows with the value: a count below 128 takes one byte, and 128 to 16,383
		/// takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"area_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint area_count
		{
			get { return _area_count; }
			set { _area_count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject to hold tags the class does not
		/// declare.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
