/*
 * Holds the server message "db_character_skytower_army": five unsigned varint values at tags 1 to
 * 5, a captain flag at tag 6 and the army_name text at tag 7. Each property stores or returns its
 * own field, and protobuf-net writes only values that differ from their defaults.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_skytower_army")]
	public class db_character_skytower_army : global::ProtoBuf.IExtensible
	{
		public db_character_skytower_army() {}
		
		private uint _soldier = default(uint);
		/// <summary>
		/// soldier equal to 0 is omitted on write and reads back as 0 when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint soldier
		{
			get { return _soldier; }
			set { _soldier = value; }
		}
		/// <summary>
		/// idarmy at tag 2 and idarmy_name at tag 3 are separate unsigned numbers, unrelated to the
		/// army_name string at tag 7.
		/// </summary>
		private uint _idarmy = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy
		{
			get { return _idarmy; }
			set { _idarmy = value; }
		}
		private uint _idarmy_name = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy_name
		{
			get { return _idarmy_name; }
			set { _idarmy_name = value; }
		}
		private uint _idtroop = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		private uint _location = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		/// <summary>
		/// false is the default and is not written, so only a true captain value adds bytes to the
		/// message.
		/// </summary>
		private bool _captain = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool captain
		{
			get { return _captain; }
			set { _captain = value; }
		}
		/// <summary>
		/// Starts as "" rather than null, so a message without tag 7 still gives an empty string;
		/// "" matches the DefaultValue and is not written.
		/// </summary>
		private string _army_name = "";
		/// <summary>
		/// Strings travel as length-prefixed UTF-8 bytes, so the byte length can exceed the
		/// character count.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string army_name
		{
			get { return _army_name; }
			set { _army_name = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
