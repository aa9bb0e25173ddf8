/*
 * Packs a general's stats into one protobuf-net message: signed integer attributes, four float
 * stats, the underlying db_character_general record and a battle_score. All seventeen members are
 * required, so each is written on every serialization. Integers use ZigZag, floats use four-byte
 * fixed encoding, the nested record is length-prefixed, and battle_score is a plain unsigned
 * varint.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GeneralData")]
	public partial class GeneralData : global::ProtoBuf.IExtensible
	{
		public GeneralData() {}
		
		/// <summary>
		/// ZigZag keeps a stat of -5 at one byte (encoded as 9) instead of ten.
		/// </summary>
		private int _strength;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"strength", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int strength
		{
			get { return _strength; }
			set { _strength = value; }
		}
		private int _leadership;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"leadership", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int leadership
		{
			get { return _leadership; }
			set { _leadership = value; }
		}
		private int _power;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		/// <summary>
		/// FixedSize on a float uses wire type 5, which is always four bytes after the key. So 0.0
		/// and 12345.5 cost the same, and the value arrives as the same 32-bit pattern that was
		/// sent.
		/// </summary>
		private float _hp;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private float _attack;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
		private float _defense;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float defense
		{
			get { return _defense; }
			set { _defense = value; }
		}
		private float _spell;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"spell", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float spell
		{
			get { return _spell; }
			set { _spell = value; }
		}
		/// <summary>
		/// hit through final_protection_mod, fields 8 to 15, are all ZigZag ints. Each still has a
		/// one-byte key, because 15 is the largest field number that fits in one.
		/// </summary>
		private int _hit;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int hit
		{
			get { return _hit; }
			set { _hit = value; }
		}
		private int _dodge;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int dodge
		{
			get { return _dodge; }
			set { _dodge = value; }
		}
		private int _crit;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int crit
		{
			get { return _crit; }
			set { _crit = value; }
		}
		private int _crit_reduce;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"crit_reduce", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int crit_reduce
		{
			get { return _crit_reduce; }
			set { _crit_reduce = value; }
		}
		private int _block;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int block
		{
			get { return _block; }
			set { _block = value; }
		}
		private int _counter;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"counter", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int counter
		{
			get { return _counter; }
			set { _counter = value; }
		}
		private int _final_damage_mod;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"final_damage_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int final_damage_mod
		{
			get { return _final_damage_mod; }
			set { _final_damage_mod = value; }
		}
		private int _final_protection_mod;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"final_protection_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int final_protection_mod
		{
			get { return _final_protection_mod; }
			set { _final_protection_mod = value; }
		}
		/// <summary>
		/// Field 16 needs a two-byte key: 16&lt;&lt;3|2 = 130, which is above 127 and spills into a
		/// second varint byte. The record follows as a length prefix and then its own serialized
		/// bytes.
		/// </summary>
		private db_character_general _data;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_general data
		{
			get { return _data; }
			set { _data = value; }
		}
		/// <summary>
		/// Field 17's key is 17&lt;&lt;3 = 136, also two bytes, and the value is an unsigned
		/// varint.
		/// </summary>
		private uint _battle_score;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		/// <summary>
		/// Unknown fields received with this message are kept here and written back out when it is
		/// serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
