/*
 * Declares the protobuf-net contract db_spirit_fruit_skill: five optional unsigned integers, id,
 * fruit_type, skill_type, leve_cap and ratio, under tags 1 to 5. It only carries values; how
 * leve_cap or ratio are applied is decided by whatever code reads the record.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_spirit_fruit_skill")]
	public  partial class db_spirit_fruit_skill : ProtoBuf.IExtensible
	{
		public db_spirit_fruit_skill() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _fruit_type;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"fruit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fruit_type
		{
			get { return _fruit_type; }
			set { _fruit_type = value; }
		}
		private uint _skill_type;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_type
		{
			get { return _skill_type; }
			set { _skill_type = value; }
		}
		private uint _leve_cap;
		/// <summary>
		/// The binary encoding depends only on tag 4, so the C# property can be renamed without
		/// affecting stored bytes. The Name string matters only where fields are looked up by name,
		/// such as a generated .proto schema.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"leve_cap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint leve_cap
		{
			get { return _leve_cap; }
			set { _leve_cap = value; }
		}
		private uint _ratio;
		/// <summary>
		/// ratio is stored as received with no scaling here, and a zero value is omitted from the
		/// encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ratio
		{
			get { return _ratio; }
			set { _ratio = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
