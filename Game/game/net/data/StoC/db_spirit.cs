/*
 * Declares the protobuf-net contract db_spirit: four optional unsigned integers, level,
 * idspirit_beast, idspirit_skill and value, under tags 1 to 4, each omitted from the encoding when
 * zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_spirit")]
	public  partial class db_spirit : ProtoBuf.IExtensible
	{
		public db_spirit() {}
		
		private uint _level;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _idspirit_beast;
		/// <summary>
		/// idspirit_beast is only a number here; this type performs no lookup or check against any
		/// other record.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idspirit_beast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idspirit_beast
		{
			get { return _idspirit_beast; }
			set { _idspirit_beast = value; }
		}
		private uint _idspirit_skill;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"idspirit_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idspirit_skill
		{
			get { return _idspirit_skill; }
			set { _idspirit_skill = value; }
		}
		private uint _value;
		/// <summary>
		/// Inside this setter, value is the implicit setter parameter rather than the property of
		/// the same name, so the assignment stores the incoming number. Reading the property from
		/// within the class would need this.value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
