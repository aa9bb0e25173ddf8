/*
 * Declares the protobuf-net contract db_speciality with 25 optional fields under tags 1 to 25. An
 * id, a flag, a name, an icon and a description come first. Next are three effect groups, each a
 * string effect followed by five string parameters, and two signed limits end the record. Every
 * parameter is a string, so any numeric meaning has to be parsed by the code that reads it. Fields
 * still at their defaults (0, false or "") are omitted from the encoding.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_speciality")]
	public  partial class db_speciality : ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net instantiates the record through this parameterless constructor before
		/// filling in decoded fields.
		/// </summary>
		public db_speciality() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _isMainCharSpec;
		/// <summary>
		/// A bool with the Default format is encoded as a varint 0 or 1. Since false is the
		/// declared default, only true ever appears in the encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isMainCharSpec", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMainCharSpec
		{
			get { return _isMainCharSpec; }
			set { _isMainCharSpec = value; }
		}
		private string _name = "";
		/// <summary>
		/// name defaults to "" and is omitted when left at that value, so a decoded record has an
		/// empty name rather than null when tag 3 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon;
		/// <summary>
		/// ZigZag maps a signed value to unsigned before the varint step, for example -1 → 1, 1 →
		/// 2, -2 → 3, so small negative numbers stay one byte. Switching to TwosComplement would
		/// make -1 cost ten bytes and would misread data already encoded with ZigZag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _desc = "";
		/// <summary>
		/// desc follows the same rule as name: "" by default, not written at that value, never null
		/// after decoding unless set so later.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// effect1 and its five parameters take tags 6 to 11, and the second and third groups
		/// repeat that layout at 12 to 17 and 18 to 23. Adding a parameter or a group therefore
		/// needs new tags above 25, because renumbering existing ones breaks stored data.
		/// </summary>
		private string _effect1 = "";
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"effect1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1
		{
			get { return _effect1; }
			set { _effect1 = value; }
		}
		private string _effect1_param1 = "";
		/// <summary>
		/// Each parameter is a separate string with its own tag. Nothing here parses it or checks
		/// it against effect1, and a parameter left at "" is not encoded and decodes back as "".
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"effect1_param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param1
		{
			get { return _effect1_param1; }
			set { _effect1_param1 = value; }
		}
		private string _effect1_param2 = "";
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"effect1_param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param2
		{
			get { return _effect1_param2; }
			set { _effect1_param2 = value; }
		}
		private string _effect1_param3 = "";
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"effect1_param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param3
		{
			get { return _effect1_param3; }
			set { _effect1_param3 = value; }
		}
		private string _effect1_param4 = "";
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"effect1_param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param4
		{
			get { return _effect1_param4; }
			set { _effect1_param4 = value; }
		}
		private string _effect1_param5 = "";
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"effect1_param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1_param5
		{
			get { return _effect1_param5; }
			set { _effect1_param5 = value; }
		}
		private string _effect2 = "";
		/// <summary>
		/// Second effect group: the effect string is at tag 12 and its parameters follow at 13 to
		/// 17, with the same empty-string defaults.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"effect2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2
		{
			get { return _effect2; }
			set { _effect2 = value; }
		}
		private string _effect2_param1 = "";
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"effect2_param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param1
		{
			get { return _effect2_param1; }
			set { _effect2_param1 = value; }
		}
		private string _effect2_param2 = "";
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"effect2_param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param2
		{
			get { return _effect2_param2; }
			set { _effect2_param2 = value; }
		}
		private string _effect2_param3 = "";
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"effect2_param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param3
		{
			get { return _effect2_param3; }
			set { _effect2_param3 = value; }
		}
		private string _effect2_param4 = "";
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"effect2_param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param4
		{
			get { return _effect2_param4; }
			set { _effect2_param4 = value; }
		}
		private string _effect2_param5 = "";
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"effect2_param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2_param5
		{
			get { return _effect2_param5; }
			set { _effect2_param5 = value; }
		}
		private string _effect3 = "";
		/// <summary>
		/// Third effect group: the effect string is at tag 18 and its parameters follow at 19 to
		/// 23, mirroring the first two groups.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"effect3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3
		{
			get { return _effect3; }
			set { _effect3 = value; }
		}
		private string _effect3_param1 = "";
		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"effect3_param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param1
		{
			get { return _effect3_param1; }
			set { _effect3_param1 = value; }
		}
		private string _effect3_param2 = "";
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"effect3_param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param2
		{
			get { return _effect3_param2; }
			set { _effect3_param2 = value; }
		}
		private string _effect3_param3 = "";
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"effect3_param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param3
		{
			get { return _effect3_param3; }
			set { _effect3_param3 = value; }
		}
		private string _effect3_param4 = "";
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"effect3_param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param4
		{
			get { return _effect3_param4; }
			set { _effect3_param4 = value; }
		}
		private string _effect3_param5 = "";
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"effect3_param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3_param5
		{
			get { return _effect3_param5; }
			set { _effect3_param5 = value; }
		}
		private int _limited_army;
		/// <summary>
		/// limited_army is a signed int encoded with ZigZag, so a negative value stays compact.
		/// Zero is the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"limited_army", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limited_army
		{
			get { return _limited_army; }
			set { _limited_army = value; }
		}
		private int _limited_school;
		/// <summary>
		/// limited_school uses the same signed ZigZag encoding as limited_army, at tag 25.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"limited_school", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limited_school
		{
			get { return _limited_school; }
			set { _limited_school = value; }
		}
		/// <summary>
		/// Keeps fields with undeclared tags found while decoding, so they survive a later
		/// re-encode. protobuf-net creates it lazily through GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
