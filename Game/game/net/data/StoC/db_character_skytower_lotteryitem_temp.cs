/*
 * Holds the server message "db_character_skytower_lotteryitem_temp": iditem at tag 1, id at tag 2
 * and a removed flag at tag 3. The properties only store and return their fields.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_skytower_lotteryitem_temp")]
	public class db_character_skytower_lotteryitem_temp : global::ProtoBuf.IExtensible
	{
		public db_character_skytower_lotteryitem_temp() {}
		
		private uint _iditem = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iditem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint iditem
		{
			get { return _iditem; }
			set { _iditem = value; }
		}
		/// <summary>
		/// id and iditem are independent numbers; protobuf-net does not link or check one against
		/// the other.
		/// </summary>
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// removed travels as varint 0 or 1; false is not written, so a missing field reads as
		/// false.
		/// </summary>
		private bool _removed = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"removed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool removed
		{
			get { return _removed; }
			set { _removed = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
