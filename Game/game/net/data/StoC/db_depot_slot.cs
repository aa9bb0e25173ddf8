/*
 * Carries an unsigned slot number and a signed gold amount as a protobuf-net message under tags 1
 * and 2.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_depot_slot")]
	public partial class db_depot_slot : ProtoBuf.IExtensible
	{
		private uint _slot = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private int _gold = default(int);
		/// <summary>
		/// The two fields use different formats: slot is a plain varint and gold is ZigZag.
		/// Changing the DataFormat on gold alone would misread every non-zero value; for example, 1
		/// is written as 2 and -1 as 1.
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
