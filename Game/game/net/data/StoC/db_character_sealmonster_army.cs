/*
 * Describes one army slot as a protobuf-net message of seven optional fields: unsigned idtroop,
 * location, idarmy and idarmy_name, a captain flag, a signed soldier count and an army_name
 * string. Each property is a bare accessor over its backing field, so the class sets no ranges.
 * Values at their defaults are dropped when serialized, and unknown tags go to the extension
 * object.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_sealmonster_army")]
	public class db_character_sealmonster_army : IExtensible
	{
		private IExtension extensionObject;		private uint _idtroop = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		private uint _location = default(uint);
		/// <summary>
		/// location and idarmy are uint here but int in db_character_random_troop_army, so moving a
		/// value between the two needs an explicit cast, and an unchecked cast turns a negative int
		/// into a large positive one (-1 becomes 4,294,967,295).
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		private bool _captain = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool captain
		{
			get { return _captain; }
			set { _captain = value; }
		}
		private uint _idarmy = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy
		{
			get { return _idarmy; }
			set { _idarmy = value; }
		}
		private uint _idarmy_name = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy_name
		{
			get { return _idarmy_name; }
			set { _idarmy_name = value; }
		}
		private int _soldier = default(int);
		/// <summary>
		/// soldier is the only signed number in this message and uses ZigZag, so 0 is left out and
		/// -1 would be written as 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soldier
		{
			get { return _soldier; }
			set { _soldier = value; }
		}
		private string _army_name = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string army_name
		{
			get { return _army_name; }
			set { _army_name = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
