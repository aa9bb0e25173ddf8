/*
 * Declares the protobuf-net contract db_spirit_fruit_spec: six optional unsigned integers, id,
 * fruit_type, spec_type, exp, ratio and crit, under tags 1 to 6. It shares the id, fruit_type and
 * ratio names and tags with db_spirit_fruit_skill, but the two are separate contracts and neither
 * converts to the other.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_spirit_fruit_spec")]
	public  partial class db_spirit_fruit_spec : ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates decoded instances through this parameterless constructor, so it
		/// must remain accessible.
		/// </summary>
		public db_spirit_fruit_spec() {}
		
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
		private uint _spec_type;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"spec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_type
		{
			get { return _spec_type; }
			set { _spec_type = value; }
		}
		private uint _exp;
		/// <summary>
		/// Being uint, exp cannot hold a negative amount. C# arithmetic on it wraps in an unchecked
		/// context, so 0 - 1 gives 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private uint _ratio;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ratio
		{
			get { return _ratio; }
			set { _ratio = value; }
		}
		private uint _crit;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint crit
		{
			get { return _crit; }
			set { _crit = value; }
		}
		/// <summary>
		/// Stores unknown tagged fields from decoding so they are written back on re-encode. It is
		/// created on demand only.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
