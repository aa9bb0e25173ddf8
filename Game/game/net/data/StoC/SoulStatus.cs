/*
 * A protobuf-net message holding two repeated unsigned lists, colors and levels, each sent in
 * packed form.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulStatus")]
	public partial class SoulStatus : global::ProtoBuf.IExtensible
	{
		public SoulStatus() {}
		
		/// <summary>
		/// Packed means all values go in one length-delimited block under tag 1. For example, [1,
		/// 2, 3] is written as the tag, a length of 3, then the three one-byte values.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _colors = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(1, Name=@"colors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<uint> colors
		{
			get { return _colors; }
		}
		
		/// <summary>
		/// This list is separate from colors. Nothing here ties their lengths together, so pairing
		/// them by index relies on the sender.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _levels = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<uint> levels
		{
			get { return _levels; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
