/*
 * Declares the protobuf-net contract db_sp_general_event_setting, six optional unsigned integers
 * under tags 1 to 6, each defaulting to zero. The two start/end pairs are independent fields.
 * Nothing here checks that a start comes before its end, so any such ordering has to be kept by
 * the code that fills or reads the record.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_sp_general_event_setting")]
	public  partial class db_sp_general_event_setting : ProtoBuf.IExtensible
	{
		public db_sp_general_event_setting() {}
		
		/// <summary>
		/// Zero is the declared default, so an id of 0 is not written and cannot be told apart from
		/// an absent id after decoding.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _start_timestamp;
		/// <summary>
		/// As uint these values range from 0 to 4294967295. Their varint encoding grows to five
		/// bytes near the top of that range.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_timestamp
		{
			get { return _start_timestamp; }
			set { _start_timestamp = value; }
		}
		private uint _end_timestamp;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"end_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_timestamp
		{
			get { return _end_timestamp; }
			set { _end_timestamp = value; }
		}
		private uint _lottery_startTime;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"lottery_startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lottery_startTime
		{
			get { return _lottery_startTime; }
			set { _lottery_startTime = value; }
		}
		private uint _lottery_endTime;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"lottery_endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lottery_endTime
		{
			get { return _lottery_endTime; }
			set { _lottery_endTime = value; }
		}
		private uint _generalid;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"generalid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint generalid
		{
			get { return _generalid; }
			set { _generalid = value; }
		}
		/// <summary>
		/// Holds any fields whose tags this contract does not declare, collected while decoding, so
		/// they are written out again on a later encode. It stays null until protobuf-net requests
		/// it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
