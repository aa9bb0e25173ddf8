/*
 * Carries three unsigned counters at tags 1 to 3 and no status field. Their names match tags 3, 4
 * and 6 of the load replies, but the tag numbers here differ, so each class must be read with its
 * own contract.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyNewMessage_0x327")]
	[global::System.Serializable]
	public class SCBuddyNewMessage_0x327 : global::ProtoBuf.IExtensible
	{
		public SCBuddyNewMessage_0x327()
		{
			
		}

		private uint _newfans;
		/// <summary>
		/// Because the field is required, a zero counter is still sent: newfans 0 goes out as 0x08
		/// 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"newfans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newfans
		{
			get { return _newfans; }
			set { _newfans = value; }
		}
		private uint _newevent;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newevent
		{
			get { return _newevent; }
			set { _newevent = value; }
		}
		private uint _newflower;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newflower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newflower
		{
			get { return _newflower; }
			set { _newflower = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
