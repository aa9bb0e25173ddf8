/*
 * Holds the server message "db_character_skytower_formation": unsigned hp at tag 1,
 * idgeneral_template at tag 2 and location at tag 3, plus the battle_general text at tag 4. Values
 * left at zero or "" are not written.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_skytower_formation")]
	public class db_character_skytower_formation : global::ProtoBuf.IExtensible
	{
		public db_character_skytower_formation() {}
		
		/// <summary>
		/// hp is unsigned, so it cannot hold a negative value; 0 equals the default and is omitted.
		/// </summary>
		private uint _hp = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private uint _idgeneral_template = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idgeneral_template
		{
			get { return _idgeneral_template; }
			set { _idgeneral_template = value; }
		}
		private uint _location = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		/// <summary>
		/// Starts as "" so a message without tag 4 still gives a non-null string.
		/// </summary>
		private string _battle_general = "";
		/// <summary>
		/// Sent as length-prefixed UTF-8; "" matches the DefaultValue and is skipped on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battle_general", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string battle_general
		{
			get { return _battle_general; }
			set { _battle_general = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
