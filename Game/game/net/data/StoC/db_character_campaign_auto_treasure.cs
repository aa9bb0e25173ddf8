/*
 * Describes one treasure slot as six optional protobuf-net members: a uint location and a uint
 * treasure type, a bool flag, and three signed ints. The signed members use ZigZag and the rest
 * use plain varints, and every default value is omitted when writing.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_campaign_auto_treasure")]
	[global::System.Serializable]
  public class db_character_campaign_auto_treasure : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_campaign_auto_treasure() {}
		
		private uint _location = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		/// <summary>
		/// The member name taked appears only in the Name attributes. Renaming the C# property
		/// leaves the binary format unchanged, because only tag 2 is encoded.
		/// </summary>
		private bool _taked = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool taked
		{
			get { return _taked; }
			set { _taked = value; }
		}
		private uint _idtreasure_type = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure_type
		{
			get { return _idtreasure_type; }
			set { _idtreasure_type = value; }
		}
		/// <summary>
		/// param0 and param1 match the fields of the same name in db_character_buyback in type and
		/// ZigZag format, but sit at tags 4 and 5 here instead of 2 and 3. Code copying between the
		/// two types must therefore go by property, not by tag.
		/// </summary>
		private int _param0 = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		/// <summary>
		/// Signed and ZigZag-encoded like the two params, so an experience of -3 is written as the
		/// varint 5.
		/// </summary>
		private int _experience = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int experience
		{
			get { return _experience; }
			set { _experience = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
