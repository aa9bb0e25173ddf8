/*
 * Carries one quest record from server to client as a protobuf-net message of five optional
 * fields. Each field sits in a private backing field behind a plain property. Unknown fields from
 * the wire are kept in an extension object, so they survive a read and a re-write. No field is
 * required and each declares its type's default, so a field equal to 0 or false is not written,
 * and a reader sees an absent field as that same default.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_quest")]
	public class db_character_quest : IExtensible
	{
		private IExtension extensionObject;		private uint _idquest = default(uint);
		/// <summary>
		/// Field number 1, not the property name, identifies this value on the wire, so changing
		/// the number breaks decoding with peers that use the old one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idquest
		{
			get { return _idquest; }
			set { _idquest = value; }
		}
		private int _refresh_time = default(int);
		/// <summary>
		/// ZigZag maps signed values to small varints (0→0, -1→1, 1→2, -2→3), so a negative
		/// refresh_time takes one byte instead of the ten that a two's-complement negative int
		/// needs.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		private int _condition_param = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"condition_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int condition_param
		{
			get { return _condition_param; }
			set { _condition_param = value; }
		}
		private bool _condition_flag = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"condition_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool condition_flag
		{
			get { return _condition_flag; }
			set { _condition_flag = value; }
		}
		private bool _state = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
