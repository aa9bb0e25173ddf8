/*
 * Protobuf-net contract holding three always-written uint fields: result, exp and cost. Because
 * all three are required, each appears on the wire even at 0, so a reader can rely on them being
 * present.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPremiumTrialAward_0x38F")]
	public partial class SCPremiumTrialAward_0x38F : global::ProtoBuf.IExtensible
	{
		public SCPremiumTrialAward_0x38F() {}
		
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
		private uint _exp;
		/// <summary>
		/// A plain varint. For example, 1000 is encoded as two bytes after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private uint _cost;
		/// <summary>
		/// Required, so a zero cost is still written explicitly rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
