/*
 * Carries one result code, read from the wire as a varint under field 1 into the nested Operate
 * enum, and keeps any field it does not declare in a lazily created extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCArtifactDowngrade_0x32C")]
	[global::System.Serializable]
	public class SCArtifactDowngrade_0x32C : global::ProtoBuf.IExtensible
	{
		public SCArtifactDowngrade_0x32C()
		{
			
		}

		private SCArtifactDowngrade_0x32C.Operate _operate;
		/// <summary>
		/// IsRequired makes the field be written even when it holds OK; Error goes out as the bytes
		/// 0x08 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCArtifactDowngrade_0x32C.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				/// <summary>
				/// The aliases below equal one of these two values, so a test against SUCCESS or ok
				/// matches OK.
				/// </summary>
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1,
				// The screens' names for the same two results.
				SUCCESS = OK, ok = OK, FAILING = Error, gold_lack = Error
			}
	
	}
}
