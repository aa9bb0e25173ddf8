/*
 * Returns eight optional fields under tags 1 to 8: a result code, unsigned consume and add
 * amounts, a signed money value, an istoken flag and two token amounts. Each field is dropped from
 * the output when it equals its default of zero or false, so a reader sees zero for any amount the
 * sender left out.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationResourceBuy_0x618")]
	public partial class SCCrossNationResourceBuy_0x618 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationResourceBuy_0x618() {}
		
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Unsigned varint; a consume of 1000 is written as two bytes.
		/// </summary>
		private uint _money_consume = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money_consume
		{
			get { return _money_consume; }
			set { _money_consume = value; }
		}
		/// <summary>
		/// ZigZag encoding keeps small negative values short: -1 maps to 1 and 1 maps to 2, each
		/// taking one byte, where plain two's complement would spend ten bytes on -1.
		/// </summary>
		private int _money = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		/// <summary>
		/// Unsigned varint under tag 4; zero is omitted.
		/// </summary>
		private uint _resource_add = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resource_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint resource_add
		{
			get { return _resource_add; }
			set { _resource_add = value; }
		}
		private uint _resource = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint resource
		{
			get { return _resource; }
			set { _resource = value; }
		}
		/// <summary>
		/// Varint of 0 or 1; false is omitted, so a missing tag 6 reads as false.
		/// </summary>
		private bool _istoken = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"istoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool istoken
		{
			get { return _istoken; }
			set { _istoken = value; }
		}
		/// <summary>
		/// Tags 7 and 8 are unsigned, unlike money, so they cannot carry negative values.
		/// </summary>
		private uint _token_consume = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"token_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint token_consume
		{
			get { return _token_consume; }
			set { _token_consume = value; }
		}
		private uint _token = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint token
		{
			get { return _token; }
			set { _token = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
