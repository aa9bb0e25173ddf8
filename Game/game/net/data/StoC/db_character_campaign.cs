/*
 * Holds a per-campaign state record: an id, visibility, unlock and finish flags, counters, a star
 * level and two time values, as eleven optional protobuf-net members tagged 1 to 11. Every member
 * defaults to zero or false and is skipped on write while it holds that value, so a freshly
 * constructed instance serializes to an empty message. A reader fills members by tag and leaves
 * the others at their initializers. The extension object keeps any tag outside 1 to 11.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_campaign")]
	[global::System.Serializable]
  public class db_character_campaign : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_campaign() {}
		
		private uint _idcampaign = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		/// <summary>
		/// visible, unlocked, finished and first are separate bools, not bits in one field. Each
		/// costs a one-byte key plus a one-byte value when true, and nothing when false.
		/// </summary>
		private bool _visible = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool visible
		{
			get { return _visible; }
			set { _visible = value; }
		}
		private bool _unlocked = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool unlocked
		{
			get { return _unlocked; }
			set { _unlocked = value; }
		}
		private bool _finished = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		private uint _killed_count = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"killed_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint killed_count
		{
			get { return _killed_count; }
			set { _killed_count = value; }
		}
		private uint _myversion = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myversion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint myversion
		{
			get { return _myversion; }
			set { _myversion = value; }
		}
		private bool _first = default(bool);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"first", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool first
		{
			get { return _first; }
			set { _first = value; }
		}
		private uint _reset_count = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reset_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reset_count
		{
			get { return _reset_count; }
			set { _reset_count = value; }
		}
		private uint _star_level = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"star_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint star_level
		{
			get { return _star_level; }
			set { _star_level = value; }
		}
		/// <summary>
		/// next_refresh_time and end_time are unsigned varints, so any value up to uint.MaxValue
		/// fits in at most five bytes. A zero is omitted, so zero and absent read the same.
		/// </summary>
		private uint _next_refresh_time = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_refresh_time
		{
			get { return _next_refresh_time; }
			set { _next_refresh_time = value; }
		}
		private uint _end_time = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		/// <summary>
		/// Returns the extension holder, creating it only when createIfMissing is true. Called with
		/// false before any unknown tag has been stored, it returns null.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
