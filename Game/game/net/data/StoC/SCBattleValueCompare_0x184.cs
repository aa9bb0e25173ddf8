/*
 * Server-to-client protobuf-net message reporting a level, a name, an overall battle_score, eight
 * per-category uint values and eight matching unlock flags. The values use tags 2 to 10 and the
 * flags use tags 13 to 20. Startech, equip, spirit, artifact, recruit, amulet, divine and armystar
 * each get one value and one flag, and only their names pair them. Every field is required, so a
 * serialized message carries all twenty tags even when most values are zero or false.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCBattleValueCompare_0x184")]
	public class SCBattleValueCompare_0x184 : global::ProtoBuf.IExtensible
	{
		private bool _state;
		/// <summary>
		/// Tag 1 bool is encoded as a one-byte varint, 0 or 1, after a one-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _level;
		/// <summary>
		/// TwosComplement on a uint means plain varint encoding. A small number such as 5 takes one
		/// byte, values of 128 or more take two bytes, and values near the top of the uint range
		/// take up to five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _startech_value;
		/// <summary>
		/// The value and its startech_unlock flag at tag 13 are separate fields on the wire, so
		/// this value is sent whatever the flag holds.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"startech_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint startech_value
		{
			get { return _startech_value; }
			set { _startech_value = value; }
		}
		private uint _equip_value;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"equip_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint equip_value
		{
			get { return _equip_value; }
			set { _equip_value = value; }
		}
		private uint _spirit_value;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"spirit_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint spirit_value
		{
			get { return _spirit_value; }
			set { _spirit_value = value; }
		}
		private uint _artifact_value;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"artifact_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint artifact_value
		{
			get { return _artifact_value; }
			set { _artifact_value = value; }
		}
		private uint _recruit_value;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"recruit_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint recruit_value
		{
			get { return _recruit_value; }
			set { _recruit_value = value; }
		}
		private uint _amulet_value;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"amulet_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amulet_value
		{
			get { return _amulet_value; }
			set { _amulet_value = value; }
		}
		private uint _divine_value;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"divine_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint divine_value
		{
			get { return _divine_value; }
			set { _divine_value = value; }
		}
		private uint _armystar_value;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"armystar_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint armystar_value
		{
			get { return _armystar_value; }
			set { _armystar_value = value; }
		}
		/// <summary>
		/// Tag 11 is a length-prefixed UTF-8 string between the value fields and battle_score. A
		/// four-character ASCII name costs one key byte (11 × 8 + 2 = 90), one length byte and four
		/// data bytes.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// battle_score is its own required field at tag 12. Nothing in this class computes it from
		/// the eight category values.
		/// </summary>
		private uint _battle_score;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		/// <summary>
		/// The unlock flags run from tag 13 to tag 20, in the same category order as the values at
		/// tags 3 to 10.
		/// </summary>
		private bool _startech_unlock;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"startech_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool startech_unlock
		{
			get { return _startech_unlock; }
			set { _startech_unlock = value; }
		}
		private bool _equip_unlock;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"equip_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool equip_unlock
		{
			get { return _equip_unlock; }
			set { _equip_unlock = value; }
		}
		private bool _spirit_unlock;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"spirit_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool spirit_unlock
		{
			get { return _spirit_unlock; }
			set { _spirit_unlock = value; }
		}
		/// <summary>
		/// From tag 16 on, the field key (16 × 8 = 128) no longer fits in one varint byte. Each of
		/// these flags therefore costs three bytes on the wire instead of two.
		/// </summary>
		private bool _artifact_unlock;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"artifact_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool artifact_unlock
		{
			get { return _artifact_unlock; }
			set { _artifact_unlock = value; }
		}
		private bool _recruit_unlock;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"recruit_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool recruit_unlock
		{
			get { return _recruit_unlock; }
			set { _recruit_unlock = value; }
		}
		private bool _amulet_unlock;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"amulet_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool amulet_unlock
		{
			get { return _amulet_unlock; }
			set { _amulet_unlock = value; }
		}
		private bool _divine_unlock;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"divine_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool divine_unlock
		{
			get { return _divine_unlock; }
			set { _divine_unlock = value; }
		}
		private bool _armystar_unlock;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"armystar_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool armystar_unlock
		{
			get { return _armystar_unlock; }
			set { _armystar_unlock = value; }
		}
		/// <summary>
		/// Keeps unrecognised tags so they survive a deserialize and reserialize round trip. It is
		/// created only when GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
