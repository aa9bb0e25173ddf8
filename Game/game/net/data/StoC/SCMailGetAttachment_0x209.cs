/*
 * Protobuf-net contract for a single mail entry's outcome. It has three always-written fields (a
 * bool result, a uint idmail and a bool issystem), an optional nottaken flag and an optional
 * nested treasures object. Required members are written even at their zero or false value.
 * Optional members are omitted when they equal their declared default, so absence and the default
 * read back the same.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMailGetAttachment_0x209")]
	public partial class SCMailGetAttachment_0x209 : global::ProtoBuf.IExtensible
	{
		public SCMailGetAttachment_0x209() {}
		
		private bool _result;
		/// <summary>
		/// IsRequired makes protobuf-net write this even when false, so a false result still
		/// appears on the wire as tag 1 with value 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _idmail;
		/// <summary>
		/// Written as a plain varint, even when zero. For example, 300 takes two bytes after the
		/// tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idmail
		{
			get { return _idmail; }
			set { _idmail = value; }
		}
		private bool _issystem;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"issystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool issystem
		{
			get { return _issystem; }
			set { _issystem = value; }
		}
		private bool _nottaken = default(bool);
		/// <summary>
		/// Optional with default false: a false value is never written, and a missing field decodes
		/// as false. A receiver therefore cannot tell an explicit false from an omitted one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nottaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool nottaken
		{
			get { return _nottaken; }
			set { _nottaken = value; }
		}
		/// <summary>
		/// Stays null when field 5 is absent, and a null value is not serialized.
		/// </summary>
		private Treasures _treasures = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Treasures treasures
		{
			get { return _treasures; }
			set { _treasures = value; }
		}
		/// <summary>
		/// Keeps unknown field numbers so that re-serializing does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
