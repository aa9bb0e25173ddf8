/*
 * Carries one quest's state as five optional unsigned fields, each encoded by protobuf-net as a
 * varint under its tag. Zero is the default for all of them. A message therefore contains only the
 * tags of nonzero fields, and a missing tag deserializes to zero.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_building_quest")]
	[global::System.Serializable]
  public class db_character_building_quest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_building_quest() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _progress = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		/// <summary>
		/// count1, count2 and count3 occupy tags 3 to 5. Tags identify fields on the wire, so
		/// another count needs a new, unused tag number rather than one already taken.
		/// </summary>
		private uint _count1 = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count1
		{
			get { return _count1; }
			set { _count1 = value; }
		}
		private uint _count2 = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count2
		{
			get { return _count2; }
			set { _count2 = value; }
		}
		private uint _count3 = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"count3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count3
		{
			get { return _count3; }
			set { _count3 = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
