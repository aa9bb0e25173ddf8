/*
 * Wraps one optional HarvestSoulResult as protobuf field 1 for protobuf-net serialization.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCHarvestSoulResult_0x206")]
	public partial class SCHarvestSoulResult_0x206 : global::ProtoBuf.IExtensible
	{
		public SCHarvestSoulResult_0x206() {}
		
		/// <summary>
		/// Null by default and omitted while null; SCGrowSoulResult_0x207 carries the same type as
		/// a required field 3.
		/// </summary>
		private HarvestSoulResult _result = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public HarvestSoulResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
