/*
 * Carries a repeated list of db_craft_support objects under tag 1. protobuf-net writes one tag-1
 * entry per element and skips the field for an empty list.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftSupports_0x607")]
	public partial class SCCrossCraftSupports_0x607 : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftSupports_0x607() {}
		
		/// <summary>
		/// Readonly and getter-only, so the list is created once and filled in place. protobuf-net
		/// adds decoded items to it, and callers change it with Add or Clear instead of assigning a
		/// new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_craft_support> _supports = new global::System.Collections.Generic.List<db_craft_support>();
		[global::ProtoBuf.ProtoMember(1, Name=@"supports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_craft_support> supports
		{
			get { return _supports; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
