/*
 * Wraps a single required signed integer, refresh, as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivityChest")]
	public partial class SCActivityChest : global::ProtoBuf.IExtensible
	{
		public SCActivityChest() {}
		
		private int _refresh;
		/// <summary>
		/// ZigZag keeps small negatives short. -1 encodes as 1, 1 as 2 and -2 as 3, so each takes
		/// one byte instead of the ten a plain negative varint needs.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int refresh
		{
			get { return _refresh; }
			set { _refresh = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
