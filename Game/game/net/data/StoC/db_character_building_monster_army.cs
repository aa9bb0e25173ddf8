/*
 * Describes one army entry as a protobuf-net contract of five optional tagged fields: four numeric
 * or boolean and one string. Values that equal their declared defaults, including an empty
 * army_name, are skipped when writing and come from the field initializers when reading.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_building_monster_army")]
	[global::System.Serializable]
  public class db_character_building_monster_army : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_building_monster_army() {}
		
		private uint _location = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		private bool _captain = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool captain
		{
			get { return _captain; }
			set { _captain = value; }
		}
		private uint _idarmy = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy
		{
			get { return _idarmy; }
			set { _idarmy = value; }
		}
		/// <summary>
		/// idarmy (tag 3) and idarmy_name (tag 4) are both plain uint varints, and the wire tells
		/// them apart only by tag number. Swapping the numbers would silently exchange the two
		/// values with any peer that uses the current layout.
		/// </summary>
		private uint _idarmy_name = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy_name
		{
			get { return _idarmy_name; }
			set { _idarmy_name = value; }
		}
		/// <summary>
		/// Sent as a length-prefixed UTF-8 string. The initializer and DefaultValue are both empty,
		/// so an empty name is omitted; keeping the two equal keeps a round trip from changing the
		/// value.
		/// </summary>
		private string _army_name = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string army_name
		{
			get { return _army_name; }
			set { _army_name = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
