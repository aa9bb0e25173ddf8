/*
 * Reply with a SoulStatus record, an exchange record, a type number, a used_times count and a
 * ResultType code, all required. The two records go out as nested messages, and the enum is
 * written as a varint of its integer value through the ProtoEnum mappings. A new instance starts
 * with result 0, which matches none of the five listed codes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGatherSoulStatus_0x205")]
	public partial class SCGatherSoulStatus_0x205 : global::ProtoBuf.IExtensible
	{
		public SCGatherSoulStatus_0x205() {}
		
		private SoulStatus _soul_status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"soul_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SoulStatus soul_status
		{
			get { return _soul_status; }
			set { _soul_status = value; }
		}
		private ExchangeParam _exchange;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ExchangeParam exchange
		{
			get { return _exchange; }
			set { _exchange = value; }
		}
		private uint _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _used_times;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"used_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint used_times
		{
			get { return _used_times; }
			set { _used_times = value; }
		}
		/// <summary>
		/// Reading maps the wire value back through the enum; for example, 3 becomes
		/// NotEnoughMoney.
		/// </summary>
		private SCGatherSoulStatus_0x205.ResultType _result;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCGatherSoulStatus_0x205.ResultType result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Wire values 1 to 5 are fixed by the Value entries, so changing a number here changes
		/// what existing readers decode.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ResultType")]
		public enum ResultType
		{
			
			/// <summary>
			/// Success is 1, not 0, so the zero value has no name in this enum.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
			Success = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NoSoulStatus", Value=2)]
			NoSoulStatus = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"NotEnoughMoney", Value=3)]
			NotEnoughMoney = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"TextTypeDontExist", Value=4)]
			TextTypeDontExist = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"TooMuchGatherTimes", Value=5)]
			TooMuchGatherTimes = 5
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
