/*
 * Holds two repeated unsigned-integer fields, colors and numbers, as a protobuf-net message. Both
 * are written in packed form. Neither list has a setter, so each instance creates its lists once
 * and the deserializer appends into them in place. Reading into an instance that already holds
 * entries therefore adds to them rather than replacing them.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HarvestSoulResult")]
	public partial class HarvestSoulResult : global::ProtoBuf.IExtensible
	{
		public HarvestSoulResult() {}
		
		private readonly global::System.Collections.Generic.List<uint> _colors = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Packed means all elements share one tag and a length prefix. For [1, 2, 300] the field
		/// goes out as tag byte 0x0A, length 4, then the varints 01, 02, AC 02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"colors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<uint> colors
		{
			get { return _colors; }
		}
		
		private readonly global::System.Collections.Generic.List<uint> _numbers = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"numbers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<uint> numbers
		{
			get { return _numbers; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Fields on the wire that match no member land in this extension store, so they survive a
		/// later re-serialize. The store is only created when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
