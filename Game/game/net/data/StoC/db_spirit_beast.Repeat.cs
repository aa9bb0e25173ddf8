/*
 * Defines db_spirit_beast as a protobuf contract with a uint id and icon and three strings (name,
 * desc, model_name) at fields 1 to 5. Strings start as "" and numbers as 0, which are the values
 * the serializer omits, and unknown fields are held in the extension object.
 */
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract()]
	public partial class db_spirit_beast : global::ProtoBuf.IExtensible
	{
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _icon;
		/// <summary>
		/// Unlike db_speciality.icon, this icon is unsigned with TwosComplement, so it is written
		/// as a plain varint with no zigzag step.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// Starts as "" so a missing field 5 reads back empty, never null.
		/// </summary>
		private string _model_name = @"";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string model_name
		{
			get { return _model_name; }
			set { _model_name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
