/*
 * Holds one record keyed by campaign and troop ids, with count and max values, a flag, a material
 * counter and a start time, as seven optional protobuf-net members tagged 1 to 7. Zero and false
 * are the defaults and are not written, so a reader gets those values from the field initializers.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_campaign_auto")]
	[global::System.Serializable]
  public class db_character_campaign_auto : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_campaign_auto() {}
		
		private uint _idcampaign = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _idtroop = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		private uint _count = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// count and max are separate fields with no check tying them together. The contract only
		/// copies values, so a receiver gets a count greater than max if the sender writes one.
		/// </summary>
		private uint _max = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max
		{
			get { return _max; }
			set { _max = value; }
		}
		/// <summary>
		/// A true value costs two bytes on the wire, key and value; false costs none.
		/// </summary>
		private bool _anecdote = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"anecdote", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool anecdote
		{
			get { return _anecdote; }
			set { _anecdote = value; }
		}
		private uint _material_times = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"material_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint material_times
		{
			get { return _material_times; }
			set { _material_times = value; }
		}
		/// <summary>
		/// Being unsigned, this field cannot carry a negative start time. An absent tag yields 0,
		/// the same as the default.
		/// </summary>
		private uint _start_time = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
