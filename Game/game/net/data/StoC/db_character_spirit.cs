/*
 * Holds the server message "db_character_spirit", twelve optional unsigned varint values at tags 1
 * to 12 that protobuf-net assigns directly to private fields through the property setters. The
 * properties run no checks, so no relation between values is enforced, for example between level
 * and experience or between the skill slots. Zero values are not written, and fields absent on
 * read stay 0. All twelve tags are below 16, so each field key takes a single byte.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_spirit")]
	public class db_character_spirit : global::ProtoBuf.IExtensible
	{
		public db_character_spirit() {}
		
		private uint _idspirit_beast = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idspirit_beast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idspirit_beast
		{
			get { return _idspirit_beast; }
			set { _idspirit_beast = value; }
		}
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// skill1 to skill5 take tags 3 to 7 as separate unsigned fields; a slot left at 0 is not
		/// sent.
		/// </summary>
		private uint _skill1 = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill1
		{
			get { return _skill1; }
			set { _skill1 = value; }
		}
		private uint _skill2 = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill2
		{
			get { return _skill2; }
			set { _skill2 = value; }
		}
		private uint _skill3 = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill3
		{
			get { return _skill3; }
			set { _skill3 = value; }
		}
		private uint _skill4 = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill4
		{
			get { return _skill4; }
			set { _skill4 = value; }
		}
		private uint _skill5 = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skill5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill5
		{
			get { return _skill5; }
			set { _skill5 = value; }
		}
		/// <summary>
		/// comprehend_level at tag 8 is stored separately from level at tag 2; changing one does
		/// not touch the other.
		/// </summary>
		private uint _comprehend_level = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"comprehend_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint comprehend_level
		{
			get { return _comprehend_level; }
			set { _comprehend_level = value; }
		}
		/// <summary>
		/// experience is unsigned, so a value of 200 takes two varint bytes and one of 100 takes
		/// one.
		/// </summary>
		private uint _experience = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint experience
		{
			get { return _experience; }
			set { _experience = value; }
		}
		/// <summary>
		/// fruit_training_count at tag 10 and gold_training_count at tag 11 are independent
		/// counters; nothing here stops them from wrapping past uint.MaxValue.
		/// </summary>
		private uint _fruit_training_count = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fruit_training_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fruit_training_count
		{
			get { return _fruit_training_count; }
			set { _fruit_training_count = value; }
		}
		private uint _gold_training_count = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gold_training_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_training_count
		{
			get { return _gold_training_count; }
			set { _gold_training_count = value; }
		}
		/// <summary>
		/// skill_money at tag 12 is an unsigned varint like the others; the largest uint value
		/// takes five bytes on the wire.
		/// </summary>
		private uint _skill_money = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skill_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_money
		{
			get { return _skill_money; }
			set { _skill_money = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
