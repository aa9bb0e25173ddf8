/*
 * A protobuf-net message wrapping a repeated list of Treasure entries under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasures")]
	public partial class Treasures : global::ProtoBuf.IExtensible
	{
		public Treasures() {}
		
		/// <summary>
		/// Each Treasure is a length-delimited sub-message. The read-only list is filled by
		/// appending and stays empty, not null, when none arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _bonuses = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(1, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> bonuses
		{
			get { return _bonuses; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
