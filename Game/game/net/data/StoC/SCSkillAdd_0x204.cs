/*
 * A protobuf-net message holding a nested db_character_skill record under tag 1 and a required
 * newhint flag under tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSkillAdd_0x204")]
	public partial class SCSkillAdd_0x204 : global::ProtoBuf.IExtensible
	{
		public SCSkillAdd_0x204() {}
		
		/// <summary>
		/// The nested record is encoded as a length-delimited sub-message inside this one.
		/// </summary>
		private db_character_skill _data;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_skill data
		{
			get { return _data; }
			set { _data = value; }
		}
		/// <summary>
		/// Marked required, so false is written too rather than skipped.
		/// </summary>
		private bool _newhint;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newhint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool newhint
		{
			get { return _newhint; }
			set { _newhint = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
