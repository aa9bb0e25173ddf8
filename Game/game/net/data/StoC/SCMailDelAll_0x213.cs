/*
 * Protobuf-net contract with two repeated fields: uint values under field 1 and bool values under
 * field 2. Both lists are created together with the object and are then only filled in place,
 * never replaced. Any field numbers it does not recognize are kept through the extension hook at
 * the end.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMailDelAll_0x213")]
	public partial class SCMailDelAll_0x213 : global::ProtoBuf.IExtensible
	{
		public SCMailDelAll_0x213() {}
		
		/// <summary>
		/// Readonly and getter-only, so protobuf-net appends decoded items to this same list.
		/// Nothing in the type keeps its length equal to issystem's.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _idmails = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// TwosComplement on a uint gives a plain varint. The list is not packed, so each item
		/// carries its own tag: three ids give three tag/value pairs, and an empty list writes
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"idmails", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> idmails
		{
			get { return _idmails; }
		}
		
		private readonly global::System.Collections.Generic.List<bool> _issystem = new global::System.Collections.Generic.List<bool>();
		[global::ProtoBuf.ProtoMember(2, Name=@"issystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<bool> issystem
		{
			get { return _issystem; }
		}
		
		/// <summary>
		/// Holds wire fields whose numbers match no member, so they survive a read-then-write round
		/// trip. GetExtensionObject creates the holder only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
