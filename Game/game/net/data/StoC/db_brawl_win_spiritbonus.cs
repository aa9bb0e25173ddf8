/*
 * Describes one win spirit-bonus row as a protobuf-net message: a signed id, unsigned win and
 * bonus_type, and two signed params in fields 1 to 5. It mirrors db_brawl_streak_spiritbonus field
 * for field with win in place of streak, so the same bytes decode into either class. Every field
 * defaults to zero, is skipped on write when zero and reads back as zero when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_win_spiritbonus")]
	public class db_brawl_win_spiritbonus : global::ProtoBuf.IExtensible
	{
		public db_brawl_win_spiritbonus() {}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// win is an unsigned varint, so a count of 150 takes two bytes and a negative value cannot
		/// be stored.
		/// </summary>
		private uint _win = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win
		{
			get { return _win; }
			set { _win = value; }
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
		/// param0 and param1 are ZigZag-encoded; -1 becomes 1 on the wire, so a negative param
		/// costs one byte instead of the ten a plain varint would take.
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
