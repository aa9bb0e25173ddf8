/*
 * Defines a protobuf-net reply message carrying a single Operate result code, OK (0) or Error (1),
 * as a varint under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArtifactUnequip_0x31D")]
	public partial class SCArtifactUnequip_0x31D : global::ProtoBuf.IExtensible
	{
		public SCArtifactUnequip_0x31D() {}
		
		private SCArtifactUnequip_0x31D.Operate _operate;
		/// <summary>
		/// Since OK equals 0, the enum's default, a newly constructed reply shows OK until operate
		/// is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCArtifactUnequip_0x31D.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
			Error = 1
		}
		
		/// <summary>
		/// Keeps unknown-tag fields so a decode and re-encode preserves them; the store is built
		/// lazily on request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
