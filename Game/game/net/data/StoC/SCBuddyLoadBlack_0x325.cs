/*
 * Returns a blacklist load: a status, a repeated list of BlackParam entries and four unsigned
 * counters. protobuf-net fills the buddys list in place and sets each counter through its
 * property. The counters sit at tags 3 to 6, the same tags the contact and event load replies use.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyLoadBlack_0x325")]
	[global::System.Serializable]
	public class SCBuddyLoadBlack_0x325 : global::ProtoBuf.IExtensible
	{
		public SCBuddyLoadBlack_0x325()
		{
			
		}

		private SCBuddyLoadBlack_0x325.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyLoadBlack_0x325.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		/// <summary>
		/// The list is readonly and created together with the object, so callers can iterate it
		/// without a null check. Deserialising adds entries to this list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BlackParam> _buddys = new global::System.Collections.Generic.List<BlackParam>();
		/// <summary>
		/// Each BlackParam is a nested message, written length-delimited under key 0x12 once per
		/// element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BlackParam> buddys
		{
			get { return _buddys; }
		}

		private uint _newfans;
		/// <summary>
		/// The counters are uint, so they range from 0 to 4294967295, and any counter not set stays
		/// 0 on a new instance.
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
