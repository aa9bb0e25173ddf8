/*
 * Holds one record of seven optional fields that protobuf-net reads and writes by the tag number
 * on each member. The library uses the parameterless constructor to create an instance before it
 * fills the fields. Each property wraps a private field whose initializer matches its DefaultValue
 * attribute. A value equal to that default is therefore left off the wire, and an absent tag
 * leaves the default in place. The extension object carries any tags the contract does not
 * declare.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_building_monster")]
	[global::System.Serializable]
  public class db_character_building_monster : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null, and GetExtensionObject fills it only when called with createIfMissing true.
		/// It then stores unknown tags so they survive a read-then-write cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_building_monster() {}
		
		/// <summary>
		/// This is the only 64-bit member. TwosComplement on a ulong writes a plain varint: one
		/// byte below 128, and up to ten bytes for the largest values.
		/// </summary>
		private ulong _idkiller = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idkiller", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idkiller
		{
			get { return _idkiller; }
			set { _idkiller = value; }
		}
		private uint _cd_time = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd_time
		{
			get { return _cd_time; }
			set { _cd_time = value; }
		}
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _difficulty = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
		/// <summary>
		/// A bool goes on the wire as a varint 0 or 1. Because false is the default it is not
		/// written, so a receiver cannot tell false from absent.
		/// </summary>
		private bool _killed = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool killed
		{
			get { return _killed; }
			set { _killed = value; }
		}
		private uint _fail_count = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fail_count
		{
			get { return _fail_count; }
			set { _fail_count = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
