/*
 * Message that pairs an idgeneral with a finished flag: idgeneral goes out as a varint under tag 1
 * and finished as 0 or 1 under tag 2, and either is skipped when it holds its default, so false
 * and absent read back alike.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_quest_general")]
	public class db_character_quest_general : IExtensible
	{
		private IExtension extensionObject;		private uint _idgeneral = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgeneral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idgeneral
		{
			get { return _idgeneral; }
			set { _idgeneral = value; }
		}
		private bool _finished = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}

		/// <summary>
		/// Hands protobuf-net the lazily created store of unrecognised fields, so tags that a newer
		/// peer adds are kept when this object is serialized again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
