/*
 * Protobuf-net contract wrapping one optional SCQuestOne under field 1. When quest is null the
 * message carries no fields of its own.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuestUpdate_0x107")]
	public partial class SCQuestUpdate_0x107 : global::ProtoBuf.IExtensible
	{
		public SCQuestUpdate_0x107() {}
		
		private SCQuestOne _quest = null;
		/// <summary>
		/// Null default. When present it is decoded through SCQuestOne's own contract, so its state
		/// and info follow that type's rules.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCQuestOne quest
		{
			get { return _quest; }
			set { _quest = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
