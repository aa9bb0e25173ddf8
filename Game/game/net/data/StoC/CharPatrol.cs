/*
 * Carries a protobuf-net message of two required unsigned values and eight repeated number lists.
 * The lists are written unpacked, with one tag per element. Each list starts empty and is filled
 * by appending during deserialization. Nothing in this class ties the lists' lengths together, so
 * any per-slot alignment between them depends on sender and receiver.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharPatrol")]
	public partial class CharPatrol : global::ProtoBuf.IExtensible
	{
		public CharPatrol() {}
		
		private uint _refresh_time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		private uint _slot_bought;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"slot_bought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint slot_bought
		{
			get { return _slot_bought; }
			set { _slot_bought = value; }
		}
		/// <summary>
		/// Without IsPacked, each element gets its own key. Three levels [1, 2, 3] take six bytes:
		/// a key plus one value byte for each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _slot_level = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"slot_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> slot_level
		{
			get { return _slot_level; }
		}
		
		/// <summary>
		/// slot_cd is the only list of signed ints here and uses ZigZag. That encodes -1 as 1 and 1
		/// as 2, keeping small negatives to one byte instead of the ten a plain varint of a
		/// negative int would need.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _slot_cd = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"slot_cd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> slot_cd
		{
			get { return _slot_cd; }
		}
		
		/// <summary>
		/// Unsigned lists use TwosComplement varints. Because a uint is never negative, ZigZag
		/// would gain nothing here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _slot_gen = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(5, Name=@"slot_gen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> slot_gen
		{
			get { return _slot_gen; }
		}
		
		private readonly global::System.Collections.Generic.List<uint> _reftimes = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(6, Name=@"reftimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> reftimes
		{
			get { return _reftimes; }
		}
		
		private readonly global::System.Collections.Generic.List<uint> _cdtimes = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(7, Name=@"cdtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> cdtimes
		{
			get { return _cdtimes; }
		}
		
		/// <summary>
		/// slot_oldlevel and slot_oldmode sit in fields 8 and 9. Renumbering either changes the
		/// wire tag and breaks peers that read by number.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _slot_oldlevel = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(8, Name=@"slot_oldlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> slot_oldlevel
		{
			get { return _slot_oldlevel; }
		}
		
		private readonly global::System.Collections.Generic.List<uint> _slot_oldmode = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(9, Name=@"slot_oldmode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> slot_oldmode
		{
			get { return _slot_oldmode; }
		}
		
		/// <summary>
		/// Field 10 still fits a one-byte key (10&lt;&lt;3 = 80); field numbers from 16 up need two
		/// bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _lastgot = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(10, Name=@"lastgot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> lastgot
		{
			get { return _lastgot; }
		}
		
		/// <summary>
		/// Unknown fields land here, so a message from a peer with extra fields re-serializes with
		/// them intact.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
