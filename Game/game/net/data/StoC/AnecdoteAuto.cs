/*
 * Describes a protobuf-net message with four required unsigned values and a repeated list of
 * db_character_campaign_auto_treasure entries. The scalars in fields 1 to 4 are always written,
 * even when zero. The list is written as one field-5 entry per element and is omitted when empty.
 * Unknown fields read from the wire go to the extension object, so they are written back out on
 * the next serialization.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnecdoteAuto")]
	public partial class AnecdoteAuto : global::ProtoBuf.IExtensible
	{
		public AnecdoteAuto() {}
		
		private uint _idcampaign;
		/// <summary>
		/// TwosComplement writes a plain varint: a value below 128 takes one byte, and 300 takes
		/// two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private uint _max;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max
		{
			get { return _max; }
			set { _max = value; }
		}
		private uint _start_time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		/// <summary>
		/// The list is readonly with only a getter, so protobuf-net fills it by appending. Reading
		/// into an instance that already holds items adds to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_campaign_auto_treasure> _treasures = new global::System.Collections.Generic.List<db_character_campaign_auto_treasure>();
		[global::ProtoBuf.ProtoMember(5, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_campaign_auto_treasure> treasures
		{
			get { return _treasures; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
