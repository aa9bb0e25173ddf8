/*
 * A protobuf-net message that bundles one db_character_spirit record with three repeated lists
 * (beasts, skills, specs) under tags 1 to 4. Fields the contract does not declare are kept in the
 * extension object, so they are written back out when the message is serialized again.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Spirit")]
	public partial class Spirit : global::ProtoBuf.IExtensible
	{
		public Spirit() {}
		
		/// <summary>
		/// This is optional tag 1. With DefaultValue(null), a null spirit is left out when the
		/// message is written.
		/// </summary>
		private db_character_spirit _spirit = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_spirit spirit
		{
			get { return _spirit; }
			set { _spirit = value; }
		}
		/// <summary>
		/// These lists are readonly and created here, so they are never null. An absent tag reads
		/// as an empty list, and deserializing appends the received items to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _beasts = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"beasts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> beasts
		{
			get { return _beasts; }
		}
		
		private readonly global::System.Collections.Generic.List<uint> _skills = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> skills
		{
			get { return _skills; }
		}
		
		private readonly global::System.Collections.Generic.List<db_character_spirit_spec> _specs = new global::System.Collections.Generic.List<db_character_spirit_spec>();
		[global::ProtoBuf.ProtoMember(4, Name=@"specs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_spirit_spec> specs
		{
			get { return _specs; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
