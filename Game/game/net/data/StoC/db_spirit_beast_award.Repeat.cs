/*
 * Defines db_spirit_beast_award as a protobuf contract: a uint rank at field 1 and five int reward
 * amounts (money, reputation, enchant_stone, black_fruit, skill_fragment) at fields 2 to 6. Each
 * reward uses ZigZag, matching the SignedVariant headers the serializer writes, and is omitted
 * when 0.
 */
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract()]
	public partial class db_spirit_beast_award : global::ProtoBuf.IExtensible
	{
		private uint _rank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _money;
		/// <summary>
		/// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3, so a negative amount such as money -1 still fits
		/// in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _reputation;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reputation
		{
			get { return _reputation; }
			set { _reputation = value; }
		}
		private int _enchant_stone;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enchant_stone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enchant_stone
		{
			get { return _enchant_stone; }
			set { _enchant_stone = value; }
		}
		private int _black_fruit;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"black_fruit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int black_fruit
		{
			get { return _black_fruit; }
			set { _black_fruit = value; }
		}
		private int _skill_fragment;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill_fragment", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skill_fragment
		{
			get { return _skill_fragment; }
			set { _skill_fragment = value; }
		}
		/// <summary>
		/// Keeps fields with numbers outside 1 to 6 so that they are written back after the known
		/// ones.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
