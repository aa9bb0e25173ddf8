/*
 * Bundles arena data into one protobuf-net message: an optional db_character_arena, an optional
 * ArenaChallengers wrapper, and repeated ArenaReport and db_character_arena_bonus entries. Nested
 * messages are written length-prefixed under their field numbers.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Arena")]
	public partial class Arena : global::ProtoBuf.IExtensible
	{
		public Arena() {}
		
		/// <summary>
		/// With IsRequired false and DefaultValue(null), a null reference is skipped when writing.
		/// A reader that finds no field 1 leaves it null, so callers must check before use.
		/// </summary>
		private db_character_arena _arena = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_arena arena
		{
			get { return _arena; }
			set { _arena = value; }
		}
		private ArenaChallengers _challengers = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArenaChallengers challengers
		{
			get { return _challengers; }
			set { _challengers = value; }
		}
		/// <summary>
		/// Getter-only lists are appended to during deserialization, and an empty list writes
		/// nothing for its field.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaReport> _reports = new global::System.Collections.Generic.List<ArenaReport>();
		[global::ProtoBuf.ProtoMember(3, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaReport> reports
		{
			get { return _reports; }
		}
		
		private readonly global::System.Collections.Generic.List<db_character_arena_bonus> _bonuses = new global::System.Collections.Generic.List<db_character_arena_bonus>();
		[global::ProtoBuf.ProtoMember(4, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_arena_bonus> bonuses
		{
			get { return _bonuses; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
