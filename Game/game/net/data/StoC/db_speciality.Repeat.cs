/*
 * Defines the db_speciality record as a protobuf contract of 25 optional members: an id, a
 * main-character flag, name, icon and description, three effect strings each followed by five
 * parameter strings, and two signed limits. Every string member starts as "" and every number as
 * 0, which are the values the serializer skips, so an untouched instance encodes to nothing. Field
 * numbers, DataFormat and defaults here must match the Write/Read pair in DBTSerializer2; changing
 * one side alone breaks decoding. Unknown fields met while reading are kept in the extension
 * object and written back out.
 */
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract()]
	public partial class db_speciality : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// TwosComplement on a uint means a plain varint, matching WireType.Variant in the
		/// serializer; no DefaultValue is declared here, but 0 is still the value the serializer
		/// omits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _isMainCharSpec;
		/// <summary>
		/// DefaultValue(false) marks false as not needing to be sent, in line with the serializer
		/// writing this member only when true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isMainCharSpec", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMainCharSpec
		{
			get { return _isMainCharSpec; }
			set { _isMainCharSpec = value; }
		}
		/// <summary>
		/// Starts as "" so a message without field 3 leaves name empty rather than null; the
		/// DefaultValue("") attribute records the same default.
		/// </summary>
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon;
		/// <summary>
		/// ZigZag keeps negative icons compact and pairs with WireType.SignedVariant and the Hint
		/// in the reader; changing it to TwosComplement would require changing both serializer
		/// methods as well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _desc = @"";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// Each effect group takes six consecutive numbers starting at 6 times its index: effect2
		/// starts at 6 × 2 = 12, and its fourth parameter is at 12 + 4 = 16.
		/// </summary>
		private string _effect1 = @"";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"effect1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1
		{
			get { return _effect1; }
			set { _effect1 = value; }
		}
		private string _effect1_param1 = @"";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"effect1_param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param1
		{
			get { return _effect1_param1; }
			set { _effect1_param1 = value; }
		}
		private string _effect1_param2 = @"";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"effect1_param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param2
		{
			get { return _effect1_param2; }
			set { _effect1_param2 = value; }
		}
		private string _effect1_param3 = @"";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"effect1_param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param3
		{
			get { return _effect1_param3; }
			set { _effect1_param3 = value; }
		}
		private string _effect1_param4 = @"";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"effect1_param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param4
		{
			get { return _effect1_param4; }
			set { _effect1_param4 = value; }
		}
		private string _effect1_param5 = @"";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"effect1_param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param5
		{
			get { return _effect1_param5; }
			set { _effect1_param5 = value; }
		}
		private string _effect2 = @"";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"effect2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2
		{
			get { return _effect2; }
			set { _effect2 = value; }
		}
		private string _effect2_param1 = @"";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"effect2_param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param1
		{
			get { return _effect2_param1; }
			set { _effect2_param1 = value; }
		}
		private string _effect2_param2 = @"";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"effect2_param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param2
		{
			get { return _effect2_param2; }
			set { _effect2_param2 = value; }
		}
		private string _effect2_param3 = @"";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"effect2_param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param3
		{
			get { return _effect2_param3; }
			set { _effect2_param3 = value; }
		}
		private string _effect2_param4 = @"";
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"effect2_param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param4
		{
			get { return _effect2_param4; }
			set { _effect2_param4 = value; }
		}
		private string _effect2_param5 = @"";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"effect2_param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param5
		{
			get { return _effect2_param5; }
			set { _effect2_param5 = value; }
		}
		private string _effect3 = @"";
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"effect3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3
		{
			get { return _effect3; }
			set { _effect3 = value; }
		}
		private string _effect3_param1 = @"";
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"effect3_param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param1
		{
			get { return _effect3_param1; }
			set { _effect3_param1 = value; }
		}
		private string _effect3_param2 = @"";
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"effect3_param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param2
		{
			get { return _effect3_param2; }
			set { _effect3_param2 = value; }
		}
		private string _effect3_param3 = @"";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"effect3_param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param3
		{
			get { return _effect3_param3; }
			set { _effect3_param3 = value; }
		}
		private string _effect3_param4 = @"";
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"effect3_param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param4
		{
			get { return _effect3_param4; }
			set { _effect3_param4 = value; }
		}
		private string _effect3_param5 = @"";
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"effect3_param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param5
		{
			get { return _effect3_param5; }
			set { _effect3_param5 = value; }
		}
		private int _limited_army;
		/// <summary>
		/// Field 24 is a zigzag int like icon, so a value of -2 travels as 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"limited_army", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limited_army
		{
			get { return _limited_army; }
			set { _limited_army = value; }
		}
		private int _limited_school;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"limited_school", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limited_school
		{
			get { return _limited_school; }
			set { _limited_school = value; }
		}
		/// <summary>
		/// Holds fields with unrecognised numbers; GetExtensionObject creates it on first use when
		/// createIfMissing is true, and otherwise returns whatever is already stored.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
