/*
 * Links two 64-bit ids with a signed time value, as three optional protobuf-net members tagged 1
 * to 3; zero values are not written.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_contact")]
	[global::System.Serializable]
  public class db_character_contact : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_contact() {}
		
		/// <summary>
		/// id and contact are both ulong varints, so a large id can take up to ten bytes on the
		/// wire.
		/// </summary>
		private ulong _id = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private ulong _contact = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong contact
		{
			get { return _contact; }
			set { _contact = value; }
		}
		/// <summary>
		/// ZigZag-encoded, so a negative time such as -1 is written as the single varint byte 1.
		/// </summary>
		private int _time = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
