/*
 * Declares the protobuf-net contract db_spirit_beast: an unsigned id, a name, a desc, an unsigned
 * icon and a model_name under tags 1 to 5. Strings start as "" and numbers as 0, and fields left
 * at those defaults are not written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_spirit_beast")]
	public  partial class db_spirit_beast : ProtoBuf.IExtensible
	{
		public db_spirit_beast() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _icon;
		/// <summary>
		/// This icon is a uint with TwosComplement, unlike the ZigZag int icon in db_speciality.
		/// Copying one into the other needs a cast, and a negative value cannot be held here.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _model_name = "";
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string model_name
		{
			get { return _model_name; }
			set { _model_name = value; }
		}
		/// <summary>
		/// Unknown fields met while decoding are kept here so re-encoding preserves them. It
		/// remains null until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
