/*
 * Contract for one chat entry: a required unsigned channel, three optional strings (content,
 * sender, receiver) and two optional unsigned numbers, achievement and server_sid. Strings default
 * to empty and numbers to 0. protobuf-net omits any field still at its default and restores that
 * default when the tag is missing.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChatMessage_0x220")]
	public partial class SCChatMessage_0x220 : global::ProtoBuf.IExtensible
	{
		public SCChatMessage_0x220() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private uint _channel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint channel
		{
			get { return _channel; }
			set { _channel = value; }
		}
		/// <summary>
		/// A message without tag 2 leaves content at its initial empty value rather than null; an
		/// empty value is also not written, so empty and absent read back the same.
		/// </summary>
		private string _content = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private string _sender = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sender
		{
			get { return _sender; }
			set { _sender = value; }
		}
		private string _receiver = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"receiver", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string receiver
		{
			get { return _receiver; }
			set { _receiver = value; }
		}
		private uint _achievement = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"achievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint achievement
		{
			get { return _achievement; }
			set { _achievement = value; }
		}
		/// <summary>
		/// server_sid is optional and omitted at 0, so a reader cannot distinguish a zero value
		/// from one that was never sent.
		/// </summary>
		private uint _server_sid = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_sid
		{
			get { return _server_sid; }
			set { _server_sid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
