/*
 * Carries five unsigned integers as a protobuf-net message under tags 1 to 5, each a plain varint.
 * Every field defaults to zero and a missing tag leaves it there, so consumers see zero both for
 * an absent value and for an explicit zero. Unrecognized tags are held in the extension object for
 * round-tripping.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_create_army")]
	public partial class db_create_army : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idarmy_template = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarmy_template", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy_template
		{
			get { return _idarmy_template; }
			set { _idarmy_template = value; }
		}
		private uint _skill = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skill
		{
			get { return _skill; }
			set { _skill = value; }
		}
		private uint _skill1 = default(uint);
		/// <summary>
		/// The three skill members are independent fields with their own tags 3, 4 and 5. The
		/// message holds no list, so exactly three slots exist.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skill1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skill1
		{
			get { return _skill1; }
			set { _skill1 = value; }
		}
		private uint _skill2 = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skill2
		{
			get { return _skill2; }
			set { _skill2 = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so the method is reached only through an
		/// IExtensible reference, which is how protobuf-net calls it.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
