/*
 * Describes one event entry as a protobuf-net message: a name, an eventid, a time, a param, the
 * isread and isonline flags, and an id. All seven members are required, so each is written on
 * every serialization, including false flags and zero numbers.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventParam")]
	public partial class EventParam : global::ProtoBuf.IExtensible
	{
		public EventParam() {}
		
		/// <summary>
		/// Unlike the name members in ArenaChallenger and ArenaReport, this string has no
		/// initializer and starts null.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _eventid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint eventid
		{
			get { return _eventid; }
			set { _eventid = value; }
		}
		private uint _time;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private uint _param;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint param
		{
			get { return _param; }
			set { _param = value; }
		}
		/// <summary>
		/// A bool in the Default format is a one-byte varint, 0 or 1. As a required member it is
		/// written even when false.
		/// </summary>
		private bool _isread;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isread", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isread
		{
			get { return _isread; }
			set { _isread = value; }
		}
		private bool _isonline;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isonline
		{
			get { return _isonline; }
			set { _isonline = value; }
		}
		/// <summary>
		/// id is field 7 even though it is declared last. Wire order follows field numbers, not
		/// property order.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
