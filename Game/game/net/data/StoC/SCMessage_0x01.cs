/*
 * Protobuf-net contract holding three always-written fields: a uint type and two strings, title
 * and content. It has no optional members, so every serialized instance carries all three tags,
 * along with any unknown fields preserved through the extension hook.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMessage_0x01")]
	public partial class SCMessage_0x01 : global::ProtoBuf.IExtensible
	{
		public SCMessage_0x01() {}
		
		private uint _type;
		/// <summary>
		/// Plain varint because of TwosComplement on an unsigned value, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Starts null, because no initializer is given. It is written length-delimited as UTF-8
		/// when set.
		/// </summary>
		private string _title;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content;
		/// <summary>
		/// Same encoding as title. The string is carried as-is, and the class does no length
		/// checks.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
