/*
 * Protobuf-net contract with an always-written bool state, a repeated list of Treasure bonus
 * entries, and always-written uint cost and pick. The list is created with the object and filled
 * in place, and the scalars are sent even at false or 0.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuizBonusRate_0x153")]
	public partial class SCQuizBonusRate_0x153 : global::ProtoBuf.IExtensible
	{
		public SCQuizBonusRate_0x153() {}
		
		private bool _state;
		/// <summary>
		/// Required, so false is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private readonly global::System.Collections.Generic.List<Treasure> _bonus = new global::System.Collections.Generic.List<Treasure>();
		/// <summary>
		/// Getter-only list filled in place during decoding. An empty list writes nothing for field
		/// 2, even though the other fields are required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> bonus
		{
			get { return _bonus; }
		}
		
		private uint _cost;
		/// <summary>
		/// Required uint written as a plain varint, present even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private uint _pick;
		/// <summary>
		/// Required, so it is written even when 0, and the class itself does no range check on it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pick
		{
			get { return _pick; }
			set { _pick = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
