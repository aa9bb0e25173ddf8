/*
 * Describes one buyback entry: a uint type id plus two signed parameters. All three are optional
 * protobuf-net members whose zero defaults are left off the wire.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_buyback")]
	[global::System.Serializable]
  public class db_character_buyback : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_buyback() {}
		
		private uint _idtreasure_type = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtreasure_type
		{
			get { return _idtreasure_type; }
			set { _idtreasure_type = value; }
		}
		/// <summary>
		/// ZigZag maps signed values to unsigned before varint encoding: 0 becomes 0, -1 becomes 1,
		/// 1 becomes 2 and -2 becomes 3. A small negative param0 or param1 then takes one byte
		/// instead of the ten that a TwosComplement negative int would take.
		/// </summary>
		private int _param0 = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1 = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
