/*
 * Holds one row of bonus-list data as a protobuf-net message that is deserialized from bytes and
 * read back through plain properties. Each property maps to a fixed field number. A field missing
 * from the stream keeps its initializer value. A value equal to its DefaultValue is left out when
 * the row is serialized, so 0 and "" cost no bytes on the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_bonuslist")]
	public class db_bonuslist : global::ProtoBuf.IExtensible
	{
		public db_bonuslist() {}
		
		private int _id = default(int);
		/// <summary>
		/// id, type and lineid use ZigZag, so negative numbers stay short: -1 is written as 1 and 1
		/// as 2 before varint encoding, each a single byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Starts as "" to match DefaultValue(""), so a row whose stream omits field 3 reads back
		/// an empty string rather than null; column2 follows the same rule.
		/// </summary>
		private string _column1 = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"column1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string column1
		{
			get { return _column1; }
			set { _column1 = value; }
		}
		private string _column2 = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"column2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string column2
		{
			get { return _column2; }
			set { _column2 = value; }
		}
		private int _lineid = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lineid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lineid
		{
			get { return _lineid; }
			set { _lineid = value; }
		}
		/// <summary>
		/// Holds wire fields whose numbers this class does not declare, created only when
		/// GetExtensionObject is called with createIfMissing true, so they survive a
		/// read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
