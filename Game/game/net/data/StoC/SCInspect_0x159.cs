/*
 * Gathers one character's profile in seventeen protobuf fields written by protobuf-net: a name,
 * many unsigned counters and ranks, and two repeated lists. name, active_achievement and id are
 * optional and are omitted when they equal their defaults. Every other single-valued member is a
 * required value type and is written even at zero. The lists form_general and pet_skills are
 * created with the object and filled in place when read.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCInspect_0x159")]
	public partial class SCInspect_0x159 : global::ProtoBuf.IExtensible
	{
		public SCInspect_0x159() {}
		
		/// <summary>
		/// Empty by default: an empty name is not sent, and a missing one reads back as empty,
		/// never null.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// A plain varint uint; a battle_score of 100000 takes three bytes.
		/// </summary>
		private uint _battle_score;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		private uint _arena_rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"arena_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint arena_rank
		{
			get { return _arena_rank; }
			set { _arena_rank = value; }
		}
		private uint _brawl_rank;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"brawl_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint brawl_rank
		{
			get { return _brawl_rank; }
			set { _brawl_rank = value; }
		}
		/// <summary>
		/// gen_blue, gen_purple and gen_orange are three separate required varints at fields 6 to
		/// 8, each written even when zero.
		/// </summary>
		private uint _gen_blue;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gen_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gen_blue
		{
			get { return _gen_blue; }
			set { _gen_blue = value; }
		}
		private uint _gen_purple;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"gen_purple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gen_purple
		{
			get { return _gen_purple; }
			set { _gen_purple = value; }
		}
		private uint _gen_orange;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"gen_orange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gen_orange
		{
			get { return _gen_orange; }
			set { _gen_orange = value; }
		}
		/// <summary>
		/// Repeated ZigZag ints, not packed: each entry gets its own field 9 tag, and -1 is written
		/// as 1 while 5 is written as 10.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _form_general = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(9, Name=@"form_general", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> form_general
		{
			get { return _form_general; }
		}
		
		private uint _startech;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"startech", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint startech
		{
			get { return _startech; }
			set { _startech = value; }
		}
		private uint _pet_type;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pet_type
		{
			get { return _pet_type; }
			set { _pet_type = value; }
		}
		private uint _pet_level;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"pet_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pet_level
		{
			get { return _pet_level; }
			set { _pet_level = value; }
		}
		/// <summary>
		/// Repeated unsigned values with one field 13 tag per entry. Unlike form_general, these use
		/// plain varints, so the two lists differ in how signs are encoded.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _pet_skills = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(13, Name=@"pet_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> pet_skills
		{
			get { return _pet_skills; }
		}
		
		private uint _icon;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _battle_initiative;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_initiative
		{
			get { return _battle_initiative; }
			set { _battle_initiative = value; }
		}
		/// <summary>
		/// Optional with default 0: an active_achievement of 0 is omitted and cannot be told apart
		/// from an absent one.
		/// </summary>
		private uint _active_achievement = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"active_achievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint active_achievement
		{
			get { return _active_achievement; }
			set { _active_achievement = value; }
		}
		/// <summary>
		/// An optional 64-bit id at the highest declared field number. When it is 0 it is not sent,
		/// so a reader gets 0 for both an unset id and a zero id.
		/// </summary>
		private ulong _id = default(ulong);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Holds any field numbers this class does not declare, so they are kept when the instance
		/// is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
