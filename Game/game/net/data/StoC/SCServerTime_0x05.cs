/*
 * A protobuf-net message with an unsigned server_time and two signed values, time_zone and
 * offset_time, all marked required.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCServerTime_0x05")]
	public partial class SCServerTime_0x05 : global::ProtoBuf.IExtensible
	{
		public SCServerTime_0x05() {}
		
		private uint _server_time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}
		/// <summary>
		/// ZigZag maps signed values to unsigned ones before the varint, so -1 encodes as 1 and 1
		/// as 2, which keeps small negatives to one byte.
		/// </summary>
		private int _time_zone;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time_zone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int time_zone
		{
			get { return _time_zone; }
			set { _time_zone = value; }
		}
		/// <summary>
		/// Uses the same ZigZag rule as time_zone. Changing DataFormat here would misread the
		/// values the other side writes.
		/// </summary>
		private int _offset_time;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"offset_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int offset_time
		{
			get { return _offset_time; }
			set { _offset_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
