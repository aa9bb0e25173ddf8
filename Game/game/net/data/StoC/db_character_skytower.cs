/*
 * Holds the server message "db_character_skytower", eight optional scalar values at tags 1 to 8
 * that protobuf-net fills on read. challenge_times is the only signed field and uses ZigZag; the
 * rest are unsigned plain varints. The properties are independent pass-throughs, so a partly sent
 * message leaves the missing values at zero. Tags and formats must match the encoder on the other
 * side.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_skytower")]
	public class db_character_skytower : global::ProtoBuf.IExtensible
	{
		public db_character_skytower() {}
		
		/// <summary>
		/// A signed int with ZigZag encoding: -3 is written as 5 and 3 as 6, so a negative count
		/// stays short.
		/// </summary>
		private int _challenge_times = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challenge_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int challenge_times
		{
			get { return _challenge_times; }
			set { _challenge_times = value; }
		}
		/// <summary>
		/// Unsigned plain varint; switching it to ZigZag on only one side would make the receiver
		/// decode the wrong value, for example 5 as -3.
		/// </summary>
		private uint _idskytower_template = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idskytower_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idskytower_template
		{
			get { return _idskytower_template; }
			set { _idskytower_template = value; }
		}
		private uint _max_skytower = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_skytower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_skytower
		{
			get { return _max_skytower; }
			set { _max_skytower = value; }
		}
		private uint _initiative = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint initiative
		{
			get { return _initiative; }
			set { _initiative = value; }
		}
		/// <summary>
		/// current_formation and current_floor (tags 5 and 6) are separate fields; protobuf-net
		/// does not check them against each other or against max_skytower.
		/// </summary>
		private uint _current_formation = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_formation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint current_formation
		{
			get { return _current_formation; }
			set { _current_formation = value; }
		}
		private uint _current_floor = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint current_floor
		{
			get { return _current_floor; }
			set { _current_floor = value; }
		}
		/// <summary>
		/// hp_recover_num and revive_num at tags 7 and 8 are plain counters; nothing here stops
		/// them from wrapping past uint.MaxValue.
		/// </summary>
		private uint _hp_recover_num = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp_recover_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp_recover_num
		{
			get { return _hp_recover_num; }
			set { _hp_recover_num = value; }
		}
		private uint _revive_num = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"revive_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint revive_num
		{
			get { return _revive_num; }
			set { _revive_num = value; }
		}
		/// <summary>
		/// Keeps any fields with tags this class does not declare, so they survive
		/// re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
