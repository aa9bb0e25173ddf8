/*
 * Carries a signed, ZigZag-encoded id and one string as a protobuf-net message under tags 1 and 2,
 * with unknown tags going to the extension object.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_create_names")]
	public partial class db_create_names : ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts as empty rather than null, so readers can use it without a null check unless code
		/// explicitly assigns null to it.
		/// </summary>
		private string _cname = "";
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cname", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string cname
		{
			get { return _cname; }
			set { _cname = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
