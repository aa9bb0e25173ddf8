/*
 * Contract for a list of mails, each a nested Mail message. A Mail has required id, type,
 * timestamp, read, taken and issytem fields, optional sender, title, content and level, and a
 * repeated list of nested Attachment messages. protobuf-net creates a Mail for every tag-1 entry
 * and appends it to mail, then appends each Attachment inside that Mail to its attach list, so the
 * nesting on the wire mirrors the class nesting. Being partial, the class also holds the MailType
 * enum, while type itself stays a plain uint.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCheckMailResult_0x212")]
	public partial class SCCheckMailResult_0x212 : global::ProtoBuf.IExtensible
	{
		public SCCheckMailResult_0x212() {}
		
		/// <summary>
		/// Readonly and getter-only: entries accumulate in wire order, and an empty mailbox reads
		/// as an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCCheckMailResult_0x212.Mail> _mail = new global::System.Collections.Generic.List<SCCheckMailResult_0x212.Mail>();
		[global::ProtoBuf.ProtoMember(1, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCCheckMailResult_0x212.Mail> mail
		{
			get { return _mail; }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mail")]
		public partial class Mail : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// protobuf-net calls this parameterless constructor before filling a Mail; strings
			/// start empty and bools false until they are read.
			/// </summary>
			public Mail() {}
			
			private uint _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// A plain uint, so compare it with the enum through a cast such as
			/// (uint)MailType.personall.
			/// </summary>
			private uint _type;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint type
			{
				get { return _type; }
				set { _type = value; }
			}
			private string _sender = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string sender
			{
				get { return _sender; }
				set { _sender = value; }
			}
			private string _title = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string title
			{
				get { return _title; }
				set { _title = value; }
			}
			private string _content = "";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string content
			{
				get { return _content; }
				set { _content = value; }
			}
			private uint _timestamp;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint timestamp
			{
				get { return _timestamp; }
				set { _timestamp = value; }
			}
			private bool _read;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"read", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool read
			{
				get { return _read; }
				set { _read = value; }
			}
			private bool _taken;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool taken
			{
				get { return _taken; }
				set { _taken = value; }
			}
			/// <summary>
			/// Repeated tag 9 inside each Mail; a mail with no attachments reads back with an empty
			/// list.
			/// </summary>
			private readonly global::System.Collections.Generic.List<SCCheckMailResult_0x212.Mail.Attachment> _attach = new global::System.Collections.Generic.List<SCCheckMailResult_0x212.Mail.Attachment>();
			[global::ProtoBuf.ProtoMember(9, Name=@"attach", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<SCCheckMailResult_0x212.Mail.Attachment> attach
			{
				get { return _attach; }
			}
			
			private bool _issytem;
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"issytem", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool issytem
			{
				get { return _issytem; }
				set { _issytem = value; }
			}
			/// <summary>
			/// Optional level defaults to 0 and is omitted at 0.
			/// </summary>
			private uint _level = default(uint);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint level
			{
				get { return _level; }
				set { _level = value; }
			}
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attachment")]
			public partial class Attachment : global::ProtoBuf.IExtensible
			{
				public Attachment() {}
				
				/// <summary>
				/// Tag numbers are scoped to each message, so Attachment.type at tag 1 does not
				/// clash with Mail.id at tag 1.
				/// </summary>
				private uint _type;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint type
				{
					get { return _type; }
					set { _type = value; }
				}
				/// <summary>
				/// param0 and param1 are signed and ZigZag-encoded, so a negative parameter stays
				/// compact: -10 maps to 19, a single byte. Both are required and written even when
				/// 0.
				/// </summary>
				private int _param0;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public int param0
				{
					get { return _param0; }
					set { _param0 = value; }
				}
				private int _param1;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public int param1
				{
					get { return _param1; }
					set { _param1 = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
			/// <summary>
			/// Each nested message has its own extension store, so unrecognized fields inside a
			/// Mail are kept with that Mail rather than with the outer message.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
