/*
 * Wraps three unsigned integers in a protobuf-net message, each written as a plain varint under
 * tags 1 to 3. The field initializers and the DefaultValue attributes agree on 0, so an absent
 * field reads back as 0 and a 0 is never sent.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_server_groupon")]
	public partial class db_server_groupon : global::ProtoBuf.IExtensible
	{
		public db_server_groupon() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _server_purple_amulet = default(uint);
		/// <summary>
		/// The tag number 2 alone identifies this field in the binary data, so the Name string can
		/// change without altering the wire format, while changing the number cannot.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server_purple_amulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_purple_amulet
		{
			get { return _server_purple_amulet; }
			set { _server_purple_amulet = value; }
		}
		private uint _server_purple_gem = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_purple_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_purple_gem
		{
			get { return _server_purple_gem; }
			set { _server_purple_gem = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
