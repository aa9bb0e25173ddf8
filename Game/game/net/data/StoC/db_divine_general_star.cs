/*
 * Carries one record of six signed integers, one unsigned integer and two strings as a
 * protobuf-net message under tags 1 to 9. The signed members use ZigZag encoding, value is a plain
 * unsigned varint, and spec and param_str are strings that start empty. The properties hold data
 * without interpreting it. Nothing in the class ties a string member to its numeric neighbours or
 * checks that reqlevel or skill_point fall within any range.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_divine_general_star")]
	public partial class db_divine_general_star : ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _spec = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spec", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string spec
		{
			get { return _spec; }
			set { _spec = value; }
		}
		private int _param = default(int);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}
		private int _spec_param = default(int);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spec_param", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int spec_param
		{
			get { return _spec_param; }
			set { _spec_param = value; }
		}
		private int _skill_point = default(int);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill_point", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int skill_point
		{
			get { return _skill_point; }
			set { _skill_point = value; }
		}
		private int _desc = default(int);
		/// <summary>
		/// Unlike spec and param_str, desc holds an int rather than a string. A zero here means
		/// either an explicit zero or a missing tag 6.
		/// </summary>
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private int _reqlevel = default(int);
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reqlevel", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int reqlevel
		{
			get { return _reqlevel; }
			set { _reqlevel = value; }
		}
		private uint _value = default(uint);
		/// <summary>
		/// The property is named value, which is also the setter's implicit parameter, so inside
		/// the setter value refers to the incoming argument and the stored data is reached only
		/// through _value.
		/// </summary>
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"value", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint value
		{
			get { return _value; }
			set { _value = value; }
		}
		private string _param_str = "";
		/// <summary>
		/// param_str and param are separate fields at tags 9 and 3, so setting one does not update
		/// the other.
		/// </summary>
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"param_str", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string param_str
		{
			get { return _param_str; }
			set { _param_str = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
