/*
 * Describes one streak spirit-bonus row as a protobuf-net message of five fields: a signed id,
 * unsigned streak and bonus_type, and two signed params. Its layout matches
 * db_brawl_win_spiritbonus except that field 2 is named streak instead of win. Signed fields use
 * ZigZag and unsigned ones a plain varint. Any field equal to zero is skipped on write and reads
 * back as zero when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_streak_spiritbonus")]
	public class db_brawl_streak_spiritbonus : global::ProtoBuf.IExtensible
	{
		public db_brawl_streak_spiritbonus() {}
		
		/// <summary>
		/// id is a signed int here, unlike the uint id of db_brawl_streak_bonus, and ZigZag keeps
		/// small negative ids to one byte.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _streak = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint streak
		{
			get { return _streak; }
			set { _streak = value; }
		}
		private uint _bonus_type = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint bonus_type
		{
			get { return _bonus_type; }
			set { _bonus_type = value; }
		}
		/// <summary>
		/// ZigZag maps -2 to 3 and 2 to 4, so a param of either sign from -64 to 63 fits in one
		/// byte.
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
		/// Holds unknown fields from the stream, created only on demand, so they are written back
		/// when the row is reserialized.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
