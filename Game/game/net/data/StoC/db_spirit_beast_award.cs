/*
 * Declares the protobuf-net contract db_spirit_beast_award: an unsigned rank under tag 1 followed
 * by five signed amounts under tags 2 to 6. The amounts are int with ZigZag encoding, so they can
 * carry negative values compactly. An amount of 0 is omitted and decodes as 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_spirit_beast_award")]
	public  partial class db_spirit_beast_award : ProtoBuf.IExtensible
	{
		public db_spirit_beast_award() {}
		
		private uint _rank;
		/// <summary>
		/// rank defaults to 0 and is not written at that value, so a record with rank 0 decodes the
		/// same as one with no rank at all.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _money;
		/// <summary>
		/// With ZigZag, 1000 becomes 2000 and -1000 becomes 1999 before the varint step, and both
		/// fit in two bytes. Values are bounded by the int range of -2147483648 to 2147483647.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _reputation;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reputation
		{
			get { return _reputation; }
			set { _reputation = value; }
		}
		private int _enchant_stone;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"enchant_stone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enchant_stone
		{
			get { return _enchant_stone; }
			set { _enchant_stone = value; }
		}
		private int _black_fruit;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"black_fruit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int black_fruit
		{
			get { return _black_fruit; }
			set { _black_fruit = value; }
		}
		private int _skill_fragment;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"skill_fragment", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skill_fragment
		{
			get { return _skill_fragment; }
			set { _skill_fragment = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
