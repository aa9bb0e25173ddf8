/*
 * Carries six unsigned integer values as a protobuf-net message under tags 1 through 6, each
 * encoded as a plain varint. Each property is a thin wrapper over its backing field, so a
 * deserialized instance holds whatever the stream supplied. Any tag absent from the stream leaves
 * its field at zero. Tags the contract does not list are kept in the extension object, so they
 * survive a read followed by a rewrite.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_craft_support_bonus")]
	public partial class db_craft_support_bonus : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire, so renumbering a member
		/// makes it unreadable against data written with the old number.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _type = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _turn = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"turn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint turn
		{
			get { return _turn; }
			set { _turn = value; }
		}
		private uint _level = default(uint);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _bonus = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bonus", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		private uint _diamond = default(uint);
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"diamond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net needs somewhere to put unknown fields, and is then created
		/// lazily on request.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
