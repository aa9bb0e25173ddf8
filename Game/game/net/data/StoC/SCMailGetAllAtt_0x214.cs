/*
 * Protobuf-net contract with two repeated fields, uint values under field 1 and bool values under
 * field 2, plus an optional nested treasures object under field 3. The lists are created with the
 * object and filled in place. The treasures reference stays null unless it is read from the wire
 * or assigned. Unrecognized fields are kept by the extension hook.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMailGetAllAtt_0x214")]
	public partial class SCMailGetAllAtt_0x214 : global::ProtoBuf.IExtensible
	{
		public SCMailGetAllAtt_0x214() {}
		
		/// <summary>
		/// The list is never reassigned, so decoding adds to whatever it already holds. Reading
		/// into a reused instance therefore accumulates entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _idmails = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(1, Name=@"idmails", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> idmails
		{
			get { return _idmails; }
		}
		
		/// <summary>
		/// Each bool is a one-byte varint (0 or 1) with its own tag, because packing is not
		/// enabled. Its count is independent of idmails.
		/// </summary>
		private readonly global::System.Collections.Generic.List<bool> _issystem = new global::System.Collections.Generic.List<bool>();
		[global::ProtoBuf.ProtoMember(2, Name=@"issystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<bool> issystem
		{
			get { return _issystem; }
		}
		
		/// <summary>
		/// Null by default, and a null reference is left off the wire, so readers must check for
		/// null before use.
		/// </summary>
		private Treasures _treasures = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Treasures treasures
		{
			get { return _treasures; }
			set { _treasures = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
