/*
 * Defines a protobuf-net reply message holding only an Operate result code, OK (0) or Error (1),
 * sent as a varint under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyDelBuddy_0x321")]
	public partial class SCBuddyDelBuddy_0x321 : global::ProtoBuf.IExtensible
	{
		public SCBuddyDelBuddy_0x321() {}
		
		private SCBuddyDelBuddy_0x321.Operate _operate;
		/// <summary>
		/// A new instance reports OK, because OK is 0 and 0 is the enum's default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyDelBuddy_0x321.Operate operate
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
		/// Keeps fields with undeclared tags so they are written back out; the store is created
		/// only when requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
