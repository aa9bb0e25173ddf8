/*
 * Holds the single status of a reputation raise, OK or Error, as a required varint in field 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCReputationUp_0x332")]
	[global::System.Serializable]
	public class SCReputationUp_0x332 : global::ProtoBuf.IExtensible
	{
		public SCReputationUp_0x332()
		{
			
		}

		/// <summary>
		/// A new instance already reads OK, because OK is 0.
		/// </summary>
		private SCReputationUp_0x332.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCReputationUp_0x332.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// The enum is written by number, so its declared values must match what the peer
			/// sends.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1
			}
	
	}
}
