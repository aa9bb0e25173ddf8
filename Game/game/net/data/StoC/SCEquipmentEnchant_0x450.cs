/*
 * Reply carrying a result code, an equipment id, an enchant level and an enchant price as unsigned
 * varints. Cooldown and exchange records follow as length-prefixed nested messages. Every member
 * is marked required, so all six are written on each serialization, zeros included.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentEnchant_0x450")]
	public partial class SCEquipmentEnchant_0x450 : global::ProtoBuf.IExtensible
	{
		public SCEquipmentEnchant_0x450() {}
		
		private uint _result;
		/// <summary>
		/// TwosComplement on a uint means a plain varint: a value under 128 takes one byte, and 300
		/// takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _idequipment;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idequipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idequipment
		{
			get { return _idequipment; }
			set { _idequipment = value; }
		}
		private uint _enchant_level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enchant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint enchant_level
		{
			get { return _enchant_level; }
			set { _enchant_level = value; }
		}
		private uint _enchant_price;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enchant_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint enchant_price
		{
			get { return _enchant_price; }
			set { _enchant_price = value; }
		}
		/// <summary>
		/// cooldown and exchange keep field numbers 5 and 6 on the wire. Renumbering any member
		/// breaks decoding against peers that use the old numbers.
		/// </summary>
		private db_character_cooldown _cooldown;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_cooldown cooldown
		{
			get { return _cooldown; }
			set { _cooldown = value; }
		}
		private ExchangeParam _exchange;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ExchangeParam exchange
		{
			get { return _exchange; }
			set { _exchange = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Gives protobuf-net a place to keep fields this class does not declare, so they are not
		/// lost on a read-then-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
