/*
 * Defines the Treasure message that protobuf-net reads and writes as four required numbered
 * fields, one unsigned and three signed integers, and keeps any unrecognized fields in an
 * extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure")]
	public partial class Treasure : global::ProtoBuf.IExtensible
	{
		public Treasure() {}
		// The idtreasure_type values under the names the screens give them here (see TreasureType).
		public class Type : global::TreasureType {}
		public class EType : global::TreasureType {}
		public class TreasureType : global::TreasureType {}
		
		private uint _idtreasure_type;
		/// <summary>
		/// Tag 1 is sent as a plain varint, since TwosComplement on a uint adds no sign handling.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idtreasure_type
		{
			get { return _idtreasure_type; }
			set { _idtreasure_type = value; }
		}
		private int _param0;
		/// <summary>
		/// ZigZag keeps small negative values short on the wire; tags and formats must match the
		/// sender's, or values will decode wrongly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private int _total_value;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"total_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int total_value
		{
			get { return _total_value; }
			set { _total_value = value; }
		}
		/// <summary>
		/// Holds fields with unknown tags so they survive a round trip, and is created only when
		/// createIfMissing asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
