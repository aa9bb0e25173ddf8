/*
 * Carries a signed id, a text value and an unsigned integer as a protobuf-net message under tags 1
 * to 3.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_create_events")]
	public partial class db_create_events : ProtoBuf.IExtensible
	{
		private int _id = default(int);
		/// <summary>
		/// Unlike the unsigned ids in the craft messages, this id is a signed int with ZigZag
		/// encoding, so negative ids round-trip compactly.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _cevent = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cevent", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string cevent
		{
			get { return _cevent; }
			set { _cevent = value; }
		}
		private uint _rate = default(uint);
		/// <summary>
		/// rate is unsigned, so values below zero cannot be represented; its default is zero.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
