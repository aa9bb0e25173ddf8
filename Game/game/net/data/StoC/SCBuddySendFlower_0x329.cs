/*
 * Holds the single status of a flower send, OK or Error, as a varint under field 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddySendFlower_0x329")]
	[global::System.Serializable]
	public class SCBuddySendFlower_0x329 : global::ProtoBuf.IExtensible
	{
		public SCBuddySendFlower_0x329()
		{
			
		}

		/// <summary>
		/// The enum is encoded by its number, so renaming a member leaves the wire format
		/// unchanged, while changing a value does not.
		/// </summary>
		private SCBuddySendFlower_0x329.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddySendFlower_0x329.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// Only 0 and 1 are declared, and a fresh instance starts at 0.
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
