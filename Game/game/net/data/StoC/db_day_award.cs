/*
 * Carries two signed integers, day and gold, as ZigZag-encoded protobuf-net fields under tags 1
 * and 2.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_day_award")]
	public partial class db_day_award : ProtoBuf.IExtensible
	{
		private int _day = default(int);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}
		private int _gold = default(int);
		/// <summary>
		/// Because gold is a signed int it can hold negative amounts, and ZigZag keeps them short:
		/// -3 goes on the wire as 5, which is a single byte.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
