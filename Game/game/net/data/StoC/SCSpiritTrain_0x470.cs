/*
 * A protobuf-net message with a required result and eight optional values under tags 2 to 9,
 * covering consumption, experience, level, two flags and diamond. Every optional member starts at
 * its default and carries a matching DefaultValue. A sender therefore omits any that are 0 or
 * false, and a reader fills the gaps with the same defaults.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSpiritTrain_0x470")]
	public partial class SCSpiritTrain_0x470 : global::ProtoBuf.IExtensible
	{
		public SCSpiritTrain_0x470() {}
		
		/// <summary>
		/// The only required member in this message; it is written even when 0.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Optional, so a food_consume of 0 is left off the wire, and a missing tag 2 reads back as
		/// 0.
		/// </summary>
		private uint _food_consume = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"food_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint food_consume
		{
			get { return _food_consume; }
			set { _food_consume = value; }
		}
		/// <summary>
		/// Follows the same rule under tag 3; the serializer writes gold_consume only when it is
		/// nonzero.
		/// </summary>
		private uint _gold_consume = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private uint _experience = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint experience
		{
			get { return _experience; }
			set { _experience = value; }
		}
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Uses tag 6, not tag 4. The two experience-named fields are separate members, and each is
		/// omitted only when its own value is 0.
		/// </summary>
		private uint _exp_get = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp_get
		{
			get { return _exp_get; }
			set { _exp_get = value; }
		}
		/// <summary>
		/// Bool fields are encoded as varint 0 or 1. With DefaultValue false, only true is sent.
		/// </summary>
		private bool _is_crit = default(bool);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_crit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_crit
		{
			get { return _is_crit; }
			set { _is_crit = value; }
		}
		/// <summary>
		/// Follows the same rule as is_crit, under tag 8.
		/// </summary>
		private bool _is_double = default(bool);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_double", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_double
		{
			get { return _is_double; }
			set { _is_double = value; }
		}
		/// <summary>
		/// Tag numbers must stay unique inside the contract; this member holds 9, the highest used
		/// here.
		/// </summary>
		private uint _diamond = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
