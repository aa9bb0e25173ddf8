/*
 * Defines db_spirit as a protobuf contract of four unsigned members (level, idspirit_beast,
 * idspirit_skill and value) numbered 1 to 4. Each is sent as a plain varint and skipped when 0,
 * and an extension object keeps unknown fields across a read and a write.
 */
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract()]
	public partial class db_spirit : global::ProtoBuf.IExtensible
	{
		private uint _level;
		/// <summary>
		/// No DefaultValue attribute is declared on these members, yet the serializer still omits
		/// 0, so 0 and an absent field read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _idspirit_beast;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idspirit_beast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idspirit_beast
		{
			get { return _idspirit_beast; }
			set { _idspirit_beast = value; }
		}
		private uint _idspirit_skill;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idspirit_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idspirit_skill
		{
			get { return _idspirit_skill; }
			set { _idspirit_skill = value; }
		}
		private uint _value;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
