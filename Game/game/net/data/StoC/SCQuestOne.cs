/*
 * Protobuf-net contract pairing an always-written uint state with a nested db_character_quest
 * info. It is used as an element type by SCQuest_0x106 and as a nested field by
 * SCQuestUpdate_0x107.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuestOne")]
	public partial class SCQuestOne : global::ProtoBuf.IExtensible
	{
		public SCQuestOne() {}
		
		private uint _state;
		/// <summary>
		/// A uint here, whereas the state members of the quest-finish and quiz types are bools. It
		/// is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private db_character_quest _info;
		/// <summary>
		/// Required but uninitialized, so it is null on a new instance until assigned or decoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_quest info
		{
			get { return _info; }
			set { _info = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
