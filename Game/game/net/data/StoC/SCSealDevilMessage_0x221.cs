/*
 * A protobuf-net message carrying a 64-bit sender_id and a text content, both tagged as required.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSealDevilMessage_0x221")]
	public partial class SCSealDevilMessage_0x221 : global::ProtoBuf.IExtensible
	{
		public SCSealDevilMessage_0x221() {}
		
		private ulong _sender_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong sender_id
		{
			get { return _sender_id; }
			set { _sender_id = value; }
		}
		/// <summary>
		/// Strings go on the wire as UTF-8 bytes with a length prefix. An empty string is valid and
		/// decodes back as empty.
		/// </summary>
		private string _content;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// Backs IExtensible, so unrecognised tags are preserved between a read and a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
