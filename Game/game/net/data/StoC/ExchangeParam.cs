/*
 * Holds signed money and gold amounts with an unsigned times count in a protobuf-net message; all
 * three are required.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeParam")]
	public partial class ExchangeParam : global::ProtoBuf.IExtensible
	{
		public ExchangeParam() {}
		
		/// <summary>
		/// money and gold use ZigZag so negative amounts stay short. For example, -100 encodes as
		/// 199, which is two bytes, where a plain varint of a negative int would take ten.
		/// </summary>
		private int _money;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _gold;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		/// <summary>
		/// times is unsigned and uses a plain varint.
		/// </summary>
		private uint _times;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint times
		{
			get { return _times; }
			set { _times = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
