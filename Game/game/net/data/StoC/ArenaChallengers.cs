/*
 * Wraps a repeated ArenaChallenger list so it can be sent as a single nested message, as
 * Arena.challengers does.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaChallengers")]
	public partial class ArenaChallengers : global::ProtoBuf.IExtensible
	{
		public ArenaChallengers() {}
		
		/// <summary>
		/// Each challenger is written as its own field-1 entry in list order. Reading appends to
		/// this list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaChallenger> _challengers = new global::System.Collections.Generic.List<ArenaChallenger>();
		[global::ProtoBuf.ProtoMember(1, Name=@"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaChallenger> challengers
		{
			get { return _challengers; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
