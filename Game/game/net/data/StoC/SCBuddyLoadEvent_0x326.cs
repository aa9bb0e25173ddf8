/*
 * Returns an event load: an Operate status, a repeated list of EventParam entries at tag 2 and the
 * four counters at tags 3 to 6 that the contact and blacklist loads also carry. The list is filled
 * in place during reading, and the scalar fields are set through their properties.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyLoadEvent_0x326")]
	[global::System.Serializable]
	public class SCBuddyLoadEvent_0x326 : global::ProtoBuf.IExtensible
	{
		public SCBuddyLoadEvent_0x326()
		{
			
		}

		private SCBuddyLoadEvent_0x326.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyLoadEvent_0x326.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		/// <summary>
		/// Readonly and created up front, so there is no setter and callers clear or read the same
		/// list object throughout the message's life.
		/// </summary>
		private readonly global::System.Collections.Generic.List<EventParam> _events = new global::System.Collections.Generic.List<EventParam>();
		/// <summary>
		/// Repeated nested messages: each EventParam is written as a separate length-delimited
		/// record, and an empty list adds nothing to the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EventParam> events
		{
			get { return _events; }
		}

		private uint _newfans;
		/// <summary>
		/// These are unsigned varints; a value of 2 under tag 3 is sent as 0x18 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newfans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newfans
		{
			get { return _newfans; }
			set { _newfans = value; }
		}
		private uint _newevent;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newevent
		{
			get { return _newevent; }
			set { _newevent = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		private uint _newflower;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"newflower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newflower
		{
			get { return _newflower; }
			set { _newflower = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1
			}
	
	}
}
