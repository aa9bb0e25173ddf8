/*
 * Protobuf-net contract with an always-written uint result and a single nested Treasure bonus
 * under field 2. Both are marked required. The bonus reference starts null on construction, so it
 * holds a value only after it is assigned or decoded.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPremuimPurpleGenFree_0x390")]
	public partial class SCPremuimPurpleGenFree_0x390 : global::ProtoBuf.IExtensible
	{
		public SCPremuimPurpleGenFree_0x390() {}
		
		private uint _result;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private Treasure _bonus;
		/// <summary>
		/// No initializer, so it is null until set. It holds exactly one Treasure, unlike the
		/// list-based bonus members elsewhere.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
