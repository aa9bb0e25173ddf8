/*
 * Combines a required isjoin flag with three optional parts (a full SCGuildMember, a leaver_id and
 * an embedded SCGuildMessageAdd_0x114), which protobuf-net serializes as fields 1 to 4. Optional
 * parts that are null or zero are left off the wire, so a receiver finds null or zero for any part
 * the sender left unset.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildMemeberAdd_0x119")]
	public partial class SCGuildMemeberAdd_0x119 : global::ProtoBuf.IExtensible
	{
		public SCGuildMemeberAdd_0x119() {}
		
		private bool _isjoin;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isjoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isjoin
		{
			get { return _isjoin; }
			set { _isjoin = value; }
		}
		/// <summary>
		/// Null by default and not written while null, so readers must check it before use.
		/// </summary>
		private SCGuildMember _member = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCGuildMember member
		{
			get { return _member; }
			set { _member = value; }
		}
		/// <summary>
		/// The default of 0 is omitted on write, so a leaver_id of 0 and an unset one decode the
		/// same way.
		/// </summary>
		private ulong _leaver_id = default(ulong);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leaver_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong leaver_id
		{
			get { return _leaver_id; }
			set { _leaver_id = value; }
		}
		/// <summary>
		/// Nests a whole SCGuildMessageAdd_0x114, which in turn wraps an optional SCGuildMessage,
		/// so reaching the inner message takes two null checks.
		/// </summary>
		private SCGuildMessageAdd_0x114 _msg = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SCGuildMessageAdd_0x114 msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
