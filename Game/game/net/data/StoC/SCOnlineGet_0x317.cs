/*
 * Defines a protobuf-net reply holding an Operate result code and two repeated number lists:
 * type_id as signed ints and amount as uints. The lists are separate fields, so nothing here ties
 * an entry of one to the entry at the same index of the other or checks that their lengths match.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCOnlineGet_0x317")]
	public partial class SCOnlineGet_0x317 : global::ProtoBuf.IExtensible
	{
		public SCOnlineGet_0x317() {}
		
		private SCOnlineGet_0x317.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCOnlineGet_0x317.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private readonly List<int> _type_id = new List<int>();
		/// <summary>
		/// ZigZag keeps small negatives short on the wire: 0 becomes 0, -1 becomes 1, 1 becomes 2
		/// and -2 becomes 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"type_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public List<int> type_id
		{
			get { return _type_id; }
		}
		
		private readonly List<uint> _amount = new List<uint>();
		/// <summary>
		/// amount uses plain varints, which suit uint because it is never negative.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> amount
		{
			get { return _amount; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
			Error = 1
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
