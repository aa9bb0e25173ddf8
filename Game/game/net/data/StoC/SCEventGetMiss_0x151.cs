/*
 * Reply holding a boolean state, a cost, a list of Treasure bonuses and a new_refresh_miss count.
 * Fields 1 to 3 use the same numbers and types as in SCEventMiss_0x150, so those bytes agree
 * between the two types. This type adds one required field at number 4.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEventGetMiss_0x151")]
	public partial class SCEventGetMiss_0x151 : global::ProtoBuf.IExtensible
	{
		public SCEventGetMiss_0x151() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _cost;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		/// <summary>
		/// bonus is repeated and has no setter. Each Treasure is its own length-prefixed field-3
		/// entry, and a list with no bonuses writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _bonus = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(3, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> bonus
		{
			get { return _bonus; }
		}
		
		/// <summary>
		/// Declared after the list but numbered 4, so it is written after every bonus entry.
		/// </summary>
		private uint _new_refresh_miss;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"new_refresh_miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint new_refresh_miss
		{
			get { return _new_refresh_miss; }
			set { _new_refresh_miss = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
