/*
 * Holds one server-to-client protobuf message named "db_character_sealmonster_info" that
 * protobuf-net fills from the wire and the game reads through plain properties. It carries a
 * signed "times" and "buff" pair, then six parallel groups of six numbered slots (troop, finish,
 * cd, times1–6), each slot kept in its own private field behind a pass-through property. No
 * property checks or converts values, and no member depends on another, so properties may be set
 * or read in any order. The tag in each ProtoMember attribute, not the property name, identifies a
 * value on the wire, so tags and formats must match what the sender encodes.
 */
namespace game.net.data.StoC
{
	/// <summary>
	/// The contract name is the message name protobuf-net uses for this type, so renaming the C#
	/// class leaves the wire contract unchanged.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_sealmonster_info")]
	public class db_character_sealmonster_info : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor and then
		/// assigns each field found in the stream.
		/// </summary>
		public db_character_sealmonster_info() {}
		
		/// <summary>
		/// Every field starts at its type's default, and the DefaultValue attribute matches it, so
		/// a zero value is never written and an absent field reads back as zero; "zero" and "not
		/// sent" cannot be told apart.
		/// </summary>
		private int _times = default(int);
		/// <summary>
		/// ZigZag suits a signed int that may be negative: -1 is encoded as 1 and 1 as 2, so small
		/// negatives take one byte instead of the ten a plain varint would need.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		private int _buff = default(int);
		/// <summary>
		/// Uses the same ZigZag encoding as times, so the sender must encode this tag as a signed
		/// zigzag varint or the decoded numbers come out wrong.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buff
		{
			get { return _buff; }
			set { _buff = value; }
		}
		/// <summary>
		/// troop1 to troop6 take tags 3 to 8 and are unsigned plain varints: values up to 127 fit
		/// in one byte, while 300 takes two (0xAC 0x02).
		/// </summary>
		private uint _troop1 = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"troop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint troop1
		{
			get { return _troop1; }
			set { _troop1 = value; }
		}
		private uint _troop2 = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"troop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint troop2
		{
			get { return _troop2; }
			set { _troop2 = value; }
		}
		private uint _troop3 = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"troop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint troop3
		{
			get { return _troop3; }
			set { _troop3 = value; }
		}
		private uint _troop4 = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"troop4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint troop4
		{
			get { return _troop4; }
			set { _troop4 = value; }
		}
		private uint _troop5 = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"troop5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint troop5
		{
			get { return _troop5; }
			set { _troop5 = value; }
		}
		private uint _troop6 = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"troop6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint troop6
		{
			get { return _troop6; }
			set { _troop6 = value; }
		}
		/// <summary>
		/// finish1 to finish6 take tags 9 to 14 and travel as varint 0 or 1; false equals the
		/// default and is not written.
		/// </summary>
		private bool _finish1 = default(bool);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"finish1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finish1
		{
			get { return _finish1; }
			set { _finish1 = value; }
		}
		private bool _finish2 = default(bool);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"finish2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finish2
		{
			get { return _finish2; }
			set { _finish2 = value; }
		}
		private bool _finish3 = default(bool);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"finish3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finish3
		{
			get { return _finish3; }
			set { _finish3 = value; }
		}
		private bool _finish4 = default(bool);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"finish4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finish4
		{
			get { return _finish4; }
			set { _finish4 = value; }
		}
		private bool _finish5 = default(bool);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"finish5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finish5
		{
			get { return _finish5; }
			set { _finish5 = value; }
		}
		private bool _finish6 = default(bool);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"finish6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finish6
		{
			get { return _finish6; }
			set { _finish6 = value; }
		}
		/// <summary>
		/// cd1 to cd6 take tags 15 to 20. A field key is the tag shifted left three bits plus the
		/// wire type, so tag 15 still fits a one-byte key, while tag 16 (16 &lt;&lt; 3 = 128) and
		/// above need two bytes.
		/// </summary>
		private uint _cd1 = default(uint);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"cd1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd1
		{
			get { return _cd1; }
			set { _cd1 = value; }
		}
		private uint _cd2 = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"cd2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd2
		{
			get { return _cd2; }
			set { _cd2 = value; }
		}
		private uint _cd3 = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"cd3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd3
		{
			get { return _cd3; }
			set { _cd3 = value; }
		}
		private uint _cd4 = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"cd4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd4
		{
			get { return _cd4; }
			set { _cd4 = value; }
		}
		private uint _cd5 = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"cd5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd5
		{
			get { return _cd5; }
			set { _cd5 = value; }
		}
		private uint _cd6 = default(uint);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"cd6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cd6
		{
			get { return _cd6; }
			set { _cd6 = value; }
		}
		/// <summary>
		/// times1 to times6 take tags 21 to 26 as unsigned varints and are separate from the signed
		/// times at tag 1, so setting one never changes the other.
		/// </summary>
		private uint _times1 = default(uint);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"times1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times1
		{
			get { return _times1; }
			set { _times1 = value; }
		}
		private uint _times2 = default(uint);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"times2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times2
		{
			get { return _times2; }
			set { _times2 = value; }
		}
		private uint _times3 = default(uint);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"times3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times3
		{
			get { return _times3; }
			set { _times3 = value; }
		}
		private uint _times4 = default(uint);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"times4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times4
		{
			get { return _times4; }
			set { _times4 = value; }
		}
		private uint _times5 = default(uint);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"times5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times5
		{
			get { return _times5; }
			set { _times5 = value; }
		}
		private uint _times6 = default(uint);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"times6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times6
		{
			get { return _times6; }
			set { _times6 = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read-then-write
		/// round trip instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to reach that store; with createIfMissing true it creates the
		/// store on first use, and with false it may return null when nothing was kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
