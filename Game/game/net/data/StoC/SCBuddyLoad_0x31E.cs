/*
 * Defines a protobuf-net reply that gathers an Operate result code, five repeated lists of entries
 * and four required uint counters. The lists hold BuddyParam, FansParam, BlackParam, EventParam
 * and ContactParam messages under tags 2 to 6, and the counters sit at tags 7 to 10. Each list is
 * created with the object, so decoding appends to it and a missing tag leaves it empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyLoad_0x31E")]
	public partial class SCBuddyLoad_0x31E : global::ProtoBuf.IExtensible
	{
		public SCBuddyLoad_0x31E() {}
		
		private SCBuddyLoad_0x31E.Operate _operate;
		/// <summary>
		/// OK is 0, so it is what an unset operate reads as.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyLoad_0x31E.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private readonly List<BuddyParam> _buddys = new List<BuddyParam>();
		/// <summary>
		/// Each BuddyParam is a separate length-delimited element under tag 2, decoded with
		/// BuddyParam's ten-field layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BuddyParam> buddys
		{
			get { return _buddys; }
		}
		
		private readonly List<FansParam> _fans = new List<FansParam>();
		/// <summary>
		/// FansParam, BlackParam and ContactParam share one layout, so the tag, not the bytes,
		/// decides which list an entry lands in.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"fans", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FansParam> fans
		{
			get { return _fans; }
		}
		
		private readonly List<BlackParam> _blacks = new List<BlackParam>();
		[global::ProtoBuf.ProtoMember(4, Name=@"blacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BlackParam> blacks
		{
			get { return _blacks; }
		}
		
		private readonly List<EventParam> _events = new List<EventParam>();
		[global::ProtoBuf.ProtoMember(5, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EventParam> events
		{
			get { return _events; }
		}
		
		private readonly List<ContactParam> _contacts = new List<ContactParam>();
		[global::ProtoBuf.ProtoMember(6, Name=@"contacts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ContactParam> contacts
		{
			get { return _contacts; }
		}
		
		private uint _newfans;
		/// <summary>
		/// The four counters at tags 7 to 10 match tags 3 to 6 of SCBuddyLoadFensi_0x31F by name
		/// and type, but the tag numbers differ, so the two messages are not interchangeable.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"newfans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newfans
		{
			get { return _newfans; }
			set { _newfans = value; }
		}
		private uint _newevent;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"newevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newevent
		{
			get { return _newevent; }
			set { _newevent = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		private uint _newflower;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"newflower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newflower
		{
			get { return _newflower; }
			set { _newflower = value; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
			Error = 1
		}
		
		/// <summary>
		/// Keeps unknown-tag fields for re-serialization; the store is made only on request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
