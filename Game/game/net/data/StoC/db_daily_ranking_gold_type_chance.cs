/*
 * Carries an unsigned type id, a name and two unsigned chance values as a protobuf-net message
 * under tags 1 to 4. Its wire layout matches db_daily_ranking_type_chance tag for tag, so either
 * class can decode bytes written by the other, though nothing here links them. No scaling or
 * bounds are applied to the chance values; they are stored exactly as given.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_daily_ranking_gold_type_chance")]
	public partial class db_daily_ranking_gold_type_chance : ProtoBuf.IExtensible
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
		private uint _chance_after_6weeks = default(uint);
		/// <summary>
		/// The two chance members are separate tags, so a stream may set one and leave the other at
		/// its zero default.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chance_after_6weeks", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint chance_after_6weeks
		{
			get { return _chance_after_6weeks; }
			set { _chance_after_6weeks = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
