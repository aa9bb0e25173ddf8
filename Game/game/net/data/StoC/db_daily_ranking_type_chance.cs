/*
 * Carries an unsigned type id, a name and two unsigned chance values under tags 1 to 4 via
 * protobuf-net, matching db_daily_ranking_gold_type_chance field for field. Its properties store
 * and return their backing fields without any checks.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_daily_ranking_type_chance")]
	public partial class db_daily_ranking_type_chance : ProtoBuf.IExtensible
	{
		private uint _idranking_type = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idranking_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idranking_type
		{
			get { return _idranking_type; }
			set { _idranking_type = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _chance = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chance", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint chance
		{
			get { return _chance; }
			set { _chance = value; }
		}
		/// <summary>
		/// The member name appears in the contract's Name argument, which protobuf-net does not
		/// send; only tag 4 identifies this field on the wire.
		/// </summary>
		private uint _chance_after_6weeks = default(uint);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chance_after_6weeks", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint chance_after_6weeks
		{
			get { return _chance_after_6weeks; }
			set { _chance_after_6weeks = value; }
		}
		/// <summary>
		/// Stays null for instances built in code. protobuf-net fills it only when it asks with
		/// createIfMissing set to true, for example on meeting an unknown tag while reading.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
