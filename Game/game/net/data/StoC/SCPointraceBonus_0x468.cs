/*
 * Protobuf-net contract wrapping one optional nested db_character_pointrace_bonus under field 1.
 * When bonus is null nothing but unknown-field data is written, so an empty instance serializes to
 * zero bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceBonus_0x468")]
	public partial class SCPointraceBonus_0x468 : global::ProtoBuf.IExtensible
	{
		public SCPointraceBonus_0x468() {}
		
		private db_character_pointrace_bonus _bonus = null;
		/// <summary>
		/// Null default. Consumers must null-check it after decoding, because the field may be
		/// absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_pointrace_bonus bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
