/*
 * Holds the single status of a blacklist removal, OK or Error, sent as a varint in field 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyDelBlacklist_0x323")]
	[global::System.Serializable]
	public class SCBuddyDelBlacklist_0x323 : global::ProtoBuf.IExtensible
	{
		public SCBuddyDelBlacklist_0x323()
		{
			
		}

		/// <summary>
		/// Left unset, the field holds 0, which is OK, so a newly built instance already reads as
		/// success.
		/// </summary>
		private SCBuddyDelBlacklist_0x323.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyDelBlacklist_0x323.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}

		/// <summary>
		/// Fields read from the wire that this class does not declare are stored here, created only
		/// when GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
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
