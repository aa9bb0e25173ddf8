/*
 * Returns a salary result: an Operate status plus two unsigned values, money and time, each a
 * required varint at tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCReputationSalary_0x333")]
	[global::System.Serializable]
	public class SCReputationSalary_0x333 : global::ProtoBuf.IExtensible
	{
		public SCReputationSalary_0x333()
		{
			
		}

		private SCReputationSalary_0x333.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCReputationSalary_0x333.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private uint _money;
		/// <summary>
		/// money is a uint varint, so 1000 is sent as 0x10 0xE8 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private uint _time;
		/// <summary>
		/// time is a uint, so it holds at most 4294967295; the class applies no unit or conversion
		/// to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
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
