/*
 * Contract with a required result code followed by seven optional fields: id, idproduct,
 * start_time, two unsigned costs and two bools that default to true. Each optional field is
 * omitted on write while it equals its default, so a minimal message holds just tag 1. Reading
 * such a message yields 0 for the numbers and true for lucky and is_immediate.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuildingProduce_0x486")]
	public partial class SCBuildingProduce_0x486 : global::ProtoBuf.IExtensible
	{
		public SCBuildingProduce_0x486() {}
		
		/// <summary>
		/// Required, so it is written on every serialize even when 0.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idproduct = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idproduct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idproduct
		{
			get { return _idproduct; }
			set { _idproduct = value; }
		}
		private uint _start_time = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private bool _lucky = true;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool lucky
		{
			get { return _lucky; }
			set { _lucky = value; }
		}
		/// <summary>
		/// gold_consume and mana_consume are unsigned, so a cost cannot be negative; 150 encodes as
		/// the two varint bytes 0x96 0x01.
		/// </summary>
		private uint _gold_consume = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private uint _mana_consume = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mana_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mana_consume
		{
			get { return _mana_consume; }
			set { _mana_consume = value; }
		}
		/// <summary>
		/// Because the default is true, a missing tag 8 reads as true; to report false the writer
		/// must set it, which puts tag 8 with the value 0 on the wire.
		/// </summary>
		private bool _is_immediate = true;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_immediate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool is_immediate
		{
			get { return _is_immediate; }
			set { _is_immediate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
