using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	/// <summary>
	/// Holds one streak-bonus row of three unsigned protobuf fields, id, fame and money. The layout
	/// matches the other brawl bonus rows. Zero values are omitted on write and restored by the
	/// initializers on read.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_streak_bonus")]
	public class db_brawl_streak_bonus : global::ProtoBuf.IExtensible
	{
		public db_brawl_streak_bonus() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _fame = default(uint);
		/// <summary>
		/// Because zero is the default, a row with fame 0, id 5 and money 20 serializes to four
		/// bytes: a tag byte and a value byte for field 1 and for field 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private uint _money = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		/// <summary>
		/// Stores fields beyond numbers 1 to 3 that arrive in the stream, so a decode-then-encode
		/// pass keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
