/*
 * Protobuf-net contract with an always-written uint result, an optional uint gold_consume and an
 * optional nested challengers object. The optional members are skipped on write when they equal 0
 * or null, so a reader sees those defaults for both "sent as default" and "not sent".
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceRefresh_0x467")]
	public partial class SCPointraceRefresh_0x467 : global::ProtoBuf.IExtensible
	{
		public SCPointraceRefresh_0x467() {}
		
		private uint _result;
		/// <summary>
		/// Required, so it is present even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _gold_consume = default(uint);
		/// <summary>
		/// Optional with default 0. For example, a value of 0 adds no bytes, while 20 adds a tag
		/// and one varint byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private PointraceChallengers _challengers = null;
		/// <summary>
		/// Null unless field 3 is present. Consumers should null-check it, since responses may omit
		/// it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PointraceChallengers challengers
		{
			get { return _challengers; }
			set { _challengers = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
