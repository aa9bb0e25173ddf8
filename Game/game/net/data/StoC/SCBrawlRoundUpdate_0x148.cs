/*
 * Protobuf-net contract pairing an optional SCBrawlRoundNext message at tag 1 with a repeated list
 * of SCBrawlRankTop entries at tag 2. Reading calls the empty constructor, then the setter or the
 * list getter for each field found on the wire.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlRoundUpdate_0x148")]
	public partial class SCBrawlRoundUpdate_0x148 : global::ProtoBuf.IExtensible
	{
		public SCBrawlRoundUpdate_0x148() {}
		
		private SCBrawlRoundNext _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCBrawlRoundNext info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Readonly and getter-only, so the deserializer appends each tag-2 entry to this list in
		/// wire order, and an absent field leaves it empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCBrawlRankTop> _list = new global::System.Collections.Generic.List<SCBrawlRankTop>();
		[global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCBrawlRankTop> list
		{
			get { return _list; }
		}
		
		/// <summary>
		/// Created lazily by GetExtensionObject when createIfMissing is true; it holds fields the
		/// contract does not declare, so they survive a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
