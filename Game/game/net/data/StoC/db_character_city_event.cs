/*
 * Holds one city event entry: two uint ids, the current stage, two bool flags, a score and a
 * timestamp, as seven optional protobuf-net members. score and timestamp are signed ints encoded
 * with ZigZag, so negative values stay short. All defaults are omitted on write.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_city_event")]
	[global::System.Serializable]
  public class db_character_city_event : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_city_event() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idcity_event = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcity_event
		{
			get { return _idcity_event; }
			set { _idcity_event = value; }
		}
		/// <summary>
		/// The contract sets no upper bound on the stage, so any uint passes through unchanged.
		/// </summary>
		private uint _current_stage = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint current_stage
		{
			get { return _current_stage; }
			set { _current_stage = value; }
		}
		private bool _finished = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		private bool _opened = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opened", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool opened
		{
			get { return _opened; }
			set { _opened = value; }
		}
		/// <summary>
		/// Signed with ZigZag: a score of -5 encodes as 9 and a score of 5 as 10, each a single
		/// byte. A TwosComplement -5 would take ten bytes.
		/// </summary>
		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// A signed int, unlike the uint time fields in the campaign records, so it can hold values
		/// below zero. ZigZag keeps it compact either way, and 0 is omitted.
		/// </summary>
		private int _timestamp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
