/*
 * Message carrying a list of EventState entries, each with an id, a nexttime number, an autolevel
 * number and three flags named state, today and miss. The outer class holds only repeated field 1.
 * Each entry is a nested message with its own field numbers 1 to 6, so numbering restarts inside
 * EventState without clashing with the outer message. Both levels keep their own store for unknown
 * fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEvent_0x14e")]
	public partial class SCEvent_0x14e : global::ProtoBuf.IExtensible
	{
		public SCEvent_0x14e() {}
		
		/// <summary>
		/// Decoding appends one EventState per field-1 entry. When the field is absent the list
		/// stays empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCEvent_0x14e.EventState> _events = new global::System.Collections.Generic.List<SCEvent_0x14e.EventState>();
		[global::ProtoBuf.ProtoMember(1, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCEvent_0x14e.EventState> events
		{
			get { return _events; }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventState")]
		public partial class EventState : global::ProtoBuf.IExtensible
		{
			public EventState() {}
			
			private uint _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private uint _nexttime;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nexttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint nexttime
			{
				get { return _nexttime; }
				set { _nexttime = value; }
			}
			/// <summary>
			/// All three bools are required, so each entry always carries six fields, false flags
			/// included. An entry whose values are all zero still takes twelve bytes.
			/// </summary>
			private bool _state;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool state
			{
				get { return _state; }
				set { _state = value; }
			}
			private bool _today;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"today", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool today
			{
				get { return _today; }
				set { _today = value; }
			}
			private uint _autolevel;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"autolevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint autolevel
			{
				get { return _autolevel; }
				set { _autolevel = value; }
			}
			private bool _miss;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"miss", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool miss
			{
				get { return _miss; }
				set { _miss = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// Unknown fields for each entry are kept here, separate from the outer message's
			/// store.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
