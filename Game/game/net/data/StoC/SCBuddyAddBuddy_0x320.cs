/*
 * Defines a protobuf-net reply carrying an Operate result code, an optional BuddyParam and a
 * repeated list of name strings. Operate has five outcomes numbered 0 to 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyAddBuddy_0x320")]
	public partial class SCBuddyAddBuddy_0x320 : global::ProtoBuf.IExtensible
	{
		public SCBuddyAddBuddy_0x320() {}
		
		private SCBuddyAddBuddy_0x320.Operate _operate;
		/// <summary>
		/// Defaults to OK (0) on a new instance, so OK is also what an unset field reads as.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyAddBuddy_0x320.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private BuddyParam _buddy = null;
		/// <summary>
		/// Optional: when tag 2 is absent, the property stays null, so readers must check for null
		/// before using buddy.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buddy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BuddyParam buddy
		{
			get { return _buddy; }
			set { _buddy = value; }
		}
		/// <summary>
		/// Created once and never replaced. protobuf-net adds decoded strings to this list, each
		/// item under its own tag 3, and an absent field leaves it empty rather than null.
		/// </summary>
		private readonly List<string> _names = new List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> names
		{
			get { return _names; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
			Error = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"Had", Value=2)]
			Had = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"Full", Value=3)]
			Full = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"Many", Value=4)]
			Many = 4
		}
		
		/// <summary>
		/// Unknown tags are stored here for round trips; nothing is allocated unless
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
