/*
 * Wraps one required TrialInfo sub-message, written length-delimited under field 1 with the key
 * byte 0x0A.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCTrialLoadAll_0x330")]
	[global::System.Serializable]
	public class SCTrialLoadAll_0x330 : global::ProtoBuf.IExtensible
	{
		public SCTrialLoadAll_0x330()
		{
			
		}

		private TrialInfo _trialinfo;
		/// <summary>
		/// Nothing creates a TrialInfo here, unlike the list fields elsewhere, so this property
		/// stays null until it is set or read from the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"trialinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrialInfo trialinfo
		{
			get { return _trialinfo; }
			set { _trialinfo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
