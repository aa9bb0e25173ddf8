/*
 * Contract with a required result code, an optional id, a gathering flag and an optional
 * start_time; protobuf-net fills them through the property setters after the empty constructor
 * runs.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuildingGathering_0x485")]
	public partial class SCBuildingGathering_0x485 : global::ProtoBuf.IExtensible
	{
		public SCBuildingGathering_0x485() {}
		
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
		/// <summary>
		/// Defaults to true: a true value is not written and a missing tag 3 reads back as true, so
		/// only false is ever carried on the wire.
		/// </summary>
		private bool _gathering = true;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gathering", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool gathering
		{
			get { return _gathering; }
			set { _gathering = value; }
		}
		/// <summary>
		/// Unsigned varint whose default 0 is omitted, so a reader cannot tell a zero start time
		/// from one that was never sent.
		/// </summary>
		private uint _start_time = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
