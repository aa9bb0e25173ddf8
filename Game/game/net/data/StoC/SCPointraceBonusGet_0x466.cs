/*
 * Protobuf-net contract with one always-written uint result and four optional uint fields: time,
 * money, reputation and gold_consume. Each optional field defaults to 0 and is skipped on write
 * when it is 0. A reader therefore sees 0 both for an explicit zero and for a field the sender
 * left out. Unknown fields are preserved by the extension hook.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceBonusGet_0x466")]
	public partial class SCPointraceBonusGet_0x466 : global::ProtoBuf.IExtensible
	{
		public SCPointraceBonusGet_0x466() {}
		
		private uint _result;
		/// <summary>
		/// The only required member, so it is present in every serialized instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _time = default(uint);
		/// <summary>
		/// Optional with default 0. For example, time = 0 writes no bytes for field 2, while time =
		/// 5 writes the tag followed by 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private uint _money = default(uint);
		/// <summary>
		/// Same optional-zero rule as time. A missing money field reads back as 0, not as
		/// "unknown".
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private uint _reputation = default(uint);
		/// <summary>
		/// Optional with default 0, so a zero value is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reputation
		{
			get { return _reputation; }
			set { _reputation = value; }
		}
		private uint _gold_consume = default(uint);
		/// <summary>
		/// Optional with default 0, so a zero value is not written. Values at or above 128 take two
		/// or more varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
