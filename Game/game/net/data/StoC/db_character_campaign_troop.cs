/*
 * Records one troop's state within a campaign: an id, three bool flags, finish and fail counters
 * and a star level, as seven optional protobuf-net members tagged 1 to 7. Zero and false defaults
 * are skipped on write and restored from the initializers on read, so only fields holding other
 * values take space.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_campaign_troop")]
	[global::System.Serializable]
  public class db_character_campaign_troop : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_campaign_troop() {}
		
		private uint _idtroop = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		/// <summary>
		/// canattack, killed and clicked are independent bools, and the contract enforces no
		/// combination among them. For example, killed and canattack can both arrive true.
		/// </summary>
		private bool _canattack = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"canattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool canattack
		{
			get { return _canattack; }
			set { _canattack = value; }
		}
		private bool _killed = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool killed
		{
			get { return _killed; }
			set { _killed = value; }
		}
		private bool _clicked = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool clicked
		{
			get { return _clicked; }
			set { _clicked = value; }
		}
		/// <summary>
		/// finish_count and fail_count are unsigned varints: a count up to 127 takes one byte, and
		/// 128 takes two.
		/// </summary>
		private uint _finish_count = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finish_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint finish_count
		{
			get { return _finish_count; }
			set { _finish_count = value; }
		}
		private uint _fail_count = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fail_count
		{
			get { return _fail_count; }
			set { _fail_count = value; }
		}
		/// <summary>
		/// Same name and uint type as star_level in db_character_campaign, but at tag 7 here
		/// against tag 9 there. The two messages therefore cannot be read with each other's
		/// contract.
		/// </summary>
		private uint _star_level = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"star_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint star_level
		{
			get { return _star_level; }
			set { _star_level = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
