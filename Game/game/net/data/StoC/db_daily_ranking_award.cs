/*
 * Pairs two unsigned integers as a protobuf-net message under tags 1 and 2, each encoded as a
 * plain varint and defaulting to zero.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_daily_ranking_award")]
	public partial class db_daily_ranking_award : ProtoBuf.IExtensible
	{
		private uint _idrank = default(uint);
		/// <summary>
		/// Zero is both the default and what an absent tag yields, so a stream lacking tag 1 gives
		/// an idrank of 0.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idrank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idrank
		{
			get { return _idrank; }
			set { _idrank = value; }
		}
		private uint _award = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint award
		{
			get { return _award; }
			set { _award = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
