/*
 * Returns a daily award result: an Operate status and three unsigned values, gold, pay and
 * vip_level. All four fields are required varints, so each reply writes every one of them even
 * when it is zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCDayAwardsGet_0x32E")]
	[global::System.Serializable]
	public class SCDayAwardsGet_0x32E : global::ProtoBuf.IExtensible
	{
		public SCDayAwardsGet_0x32E()
		{
			
		}

		/// <summary>
		/// Defaults to OK (0) until it is set or read from the wire.
		/// </summary>
		private SCDayAwardsGet_0x32E.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCDayAwardsGet_0x32E.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private uint _gold;
		/// <summary>
		/// gold, pay and vip_level are independent uint varints at tags 2 to 4; a gold value of 300
		/// encodes as 0x10 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private uint _pay;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pay
		{
			get { return _pay; }
			set { _pay = value; }
		}
		private uint _vip_level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint vip_level
		{
			get { return _vip_level; }
			set { _vip_level = value; }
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
