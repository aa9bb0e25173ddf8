/*
 * Two-field protobuf-net message with time under tag 1 and rank under tag 2, both unsigned varints
 * left off the wire when zero, so a rank of 0 cannot be told apart from a rank that was never
 * sent.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_quiz_bonus")]
	public class db_character_quiz_bonus : IExtensible
	{
		private IExtension extensionObject;		private uint _time = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private uint _rank = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// Keeps unrecognised tags so that they are written back out unchanged.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
