/*
 * Returns three optional unsigned varints, result, last_legion_time and battle_score, under tags 1
 * to 3. Each is left off the wire when zero and reads back as zero when missing.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationLegion_0x615")]
	public partial class SCCrossNationLegion_0x615 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationLegion_0x615() {}
		
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// A plain uint, so it holds values up to 4294967295 and costs up to five bytes as a
		/// varint.
		/// </summary>
		private uint _last_legion_time = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_legion_time
		{
			get { return _last_legion_time; }
			set { _last_legion_time = value; }
		}
		/// <summary>
		/// Because of the matching DefaultValue, the receiving side cannot tell a zero from an
		/// absent field.
		/// </summary>
		private uint _battle_score = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject; unknown tags read into this message
		/// are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
