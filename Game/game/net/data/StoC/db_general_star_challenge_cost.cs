/*
 * Carries one row of four values for protobuf-net: an unsigned key in field 1 sent as a plain
 * varint, then three signed ints in fields 2 to 4 sent as ZigZag varints. A field equal to zero is
 * not written, so a reader cannot tell an explicit zero from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_challenge_cost")]
	public class db_general_star_challenge_cost : IExtensible
	{
		private uint _idchallenge_time;
		[ProtoMember(1, IsRequired = false, Name=@"idchallenge_time", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idchallenge_time
		{
			get { return _idchallenge_time; }
			set { _idchallenge_time = value; }
		}
		private int _treasure_type;
		[ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int treasure_type
		{
			get { return _treasure_type; }
			set { _treasure_type = value; }
		}
		private int _param0;
		/// <summary>
		/// A negative value here costs little on the wire: ZigZag turns -64 into 127, which still
		/// fits in one byte.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1;
		[ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
