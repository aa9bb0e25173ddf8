/*
 * Reports the result of adding a blacklist entry: an Operate status, an optional BlackParam entry
 * and a repeated list of names. The status and the entry are set through properties, while names
 * is filled by appending to a list that already exists when the object is built.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyAddBlacklist_0x322")]
	[global::System.Serializable]
	public class SCBuddyAddBlacklist_0x322 : global::ProtoBuf.IExtensible
	{
		public SCBuddyAddBlacklist_0x322()
		{
			
		}

		private SCBuddyAddBlacklist_0x322.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyAddBlacklist_0x322.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private BlackParam _black = null;
		/// <summary>
		/// With DefaultValue(null) and IsRequired = false, the entry is left off the wire for as
		/// long as it is null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"black", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BlackParam black
		{
			get { return _black; }
			set { _black = value; }
		}
		private readonly global::System.Collections.Generic.List<string> _names = new global::System.Collections.Generic.List<string>();
		/// <summary>
		/// This is a repeated field, so each string is written as its own field-3 record. An empty
		/// list writes nothing, and a reply that carries no names leaves the list empty rather than
		/// null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> names
		{
			get { return _names; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1,
				[global::ProtoBuf.ProtoEnum(Name=@"Had", Value=2)]
				Had = 2,
				[global::ProtoBuf.ProtoEnum(Name=@"Full", Value=3)]
				Full = 3,
				[global::ProtoBuf.ProtoEnum(Name=@"Many", Value=4)]
				Many = 4
			}
	
	}
}
