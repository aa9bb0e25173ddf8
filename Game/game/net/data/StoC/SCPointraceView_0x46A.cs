/*
 * Protobuf-net contract with an always-written uint result, an optional ulong idother, an optional
 * uint gold_consume and an optional raw byte array legion. The numeric optionals are omitted when
 * 0 and the byte array when null. The legion bytes are passed through untouched, and interpreting
 * them is left to other code.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceView_0x46A")]
	public partial class SCPointraceView_0x46A : global::ProtoBuf.IExtensible
	{
		public SCPointraceView_0x46A() {}
		
		private uint _result;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private ulong _idother = default(ulong);
		/// <summary>
		/// A 64-bit plain varint. Because the default is 0, an id of 0 is never sent and is
		/// indistinguishable from absence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idother
		{
			get { return _idother; }
			set { _idother = value; }
		}
		private uint _gold_consume = default(uint);
		/// <summary>
		/// Optional with default 0, so a zero cost writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private byte[] _legion = null;
		/// <summary>
		/// Length-delimited bytes kept verbatim. Null means field 4 was absent, while a non-null
		/// empty array is still written with length 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] legion
		{
			get { return _legion; }
			set { _legion = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
