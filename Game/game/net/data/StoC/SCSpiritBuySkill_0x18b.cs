/*
 * Server-to-client message returning a state flag, a skillid and a cost under tags 1 to 3. All
 * three are required and always written.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCSpiritBuySkill_0x18b")]
	public class SCSpiritBuySkill_0x18b : global::ProtoBuf.IExtensible
	{
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _skillid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillid
		{
			get { return _skillid; }
			set { _skillid = value; }
		}
		/// <summary>
		/// cost is an unsigned varint, so it cannot be negative. A cost of 100 takes one byte,
		/// while 300 takes two bytes.
		/// </summary>
		private uint _cost;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		/// <summary>
		/// Holds undeclared tags and is allocated only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
