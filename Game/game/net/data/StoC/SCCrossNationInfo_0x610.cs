/*
 * Carries an opaque infos byte array, an isfirst flag and two float ratios under tags 1 to 4. All
 * four are optional, and each is dropped from the output at its default of null, false or 0.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationInfo_0x610")]
	public partial class SCCrossNationInfo_0x610 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationInfo_0x610() {}
		
		private byte[] _infos = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] infos
		{
			get { return _infos; }
			set { _infos = value; }
		}
		/// <summary>
		/// Encoded as a varint of 0 or 1; false is never written because it equals the default.
		/// </summary>
		private bool _isfirst = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isfirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isfirst
		{
			get { return _isfirst; }
			set { _isfirst = value; }
		}
		/// <summary>
		/// FixedSize stores the float as four little-endian bytes, so 0.5 and 1000000 both cost
		/// four bytes plus the tag, while 0 is skipped.
		/// </summary>
		private float _ares_gold_ratio = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ares_gold_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ares_gold_ratio
		{
			get { return _ares_gold_ratio; }
			set { _ares_gold_ratio = value; }
		}
		/// <summary>
		/// Uses the same four-byte encoding as ares_gold_ratio; a negative or fractional value
		/// passes through unchanged.
		/// </summary>
		private float _ares_kill_ratio = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ares_kill_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ares_kill_ratio
		{
			get { return _ares_kill_ratio; }
			set { _ares_kill_ratio = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
