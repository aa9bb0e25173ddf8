/*
 * Server-to-client protobuf-net message with a repeated list of 64-bit ids, a required bool
 * finished and a required unsigned headcount. Nothing ties headcount to the list length, so the
 * two can differ.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SCTreeJoin_0x136")]
	public class SCTreeJoin_0x136 : IExtensible
	{
		/// <summary>
		/// IsPacked is not set, so each ulong is written with its own tag followed by a varint. The
		/// list is never null and is empty when no ids arrive.
		/// </summary>
		private readonly List<ulong> _id = new List<ulong>();
		[ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public List<ulong> id
		{
			get { return _id; }
		}
		
		private bool _finished;
		[ProtoMember(2, IsRequired = true, Name=@"finished", DataFormat = DataFormat.Default)]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		private uint _headcount;
		[ProtoMember(3, IsRequired = true, Name=@"headcount", DataFormat = DataFormat.TwosComplement)]
		public uint headcount
		{
			get { return _headcount; }
			set { _headcount = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
