/*
 * Pairs an unsigned key in field 1 with an unsigned ratio in field 2, both plain varints under
 * protobuf-net, plus an extension object for fields this class does not map.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_exp_ratio")]
	public class db_general_star_exp_ratio : IExtensible
	{
		private uint _idgen_num;
		[ProtoMember(1, IsRequired = false, Name=@"idgen_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idgen_num
		{
			get { return _idgen_num; }
			set { _idgen_num = value; }
		}
		private uint _ratio;
		[ProtoMember(2, IsRequired = false, Name=@"ratio", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint ratio
		{
			get { return _ratio; }
			set { _ratio = value; }
		}
		/// <summary>
		/// Each instance owns its own extension store, created only when protobuf-net asks with
		/// createIfMissing true.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
