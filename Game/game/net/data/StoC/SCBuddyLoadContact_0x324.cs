/*
 * Returns a contact load: an Operate status, a repeated list of ContactParam entries and the same
 * four counters, at tags 3 to 6, that the blacklist and event loads carry. Only the element type
 * of buddys differs from the blacklist reply, so code that reads the counters can treat the two
 * replies alike.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyLoadContact_0x324")]
	[global::System.Serializable]
	public class SCBuddyLoadContact_0x324 : global::ProtoBuf.IExtensible
	{
		public SCBuddyLoadContact_0x324()
		{
			
		}

		private SCBuddyLoadContact_0x324.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyLoadContact_0x324.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		/// <summary>
		/// The field is created with the instance and never reassigned, so an empty reply yields an
		/// empty list, not null, and repeated reads add to the same list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ContactParam> _buddys = new global::System.Collections.Generic.List<ContactParam>();
		/// <summary>
		/// Each ContactParam is its own length-delimited record under tag 2; three contacts mean
		/// three such records, each starting with 0x12.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ContactParam> buddys
		{
			get { return _buddys; }
		}

		private uint _newfans;
		/// <summary>
		/// Required counters are written even when they are zero, so a receiver always gets all
		/// four.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newfans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newfans
		{
			get { return _newfans; }
			set { _newfans = value; }
		}
		private uint _newevent;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newevent
		{
			get { return _newevent; }
			set { _newevent = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		private uint _newflower;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"newflower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newflower
		{
			get { return _newflower; }
			set { _newflower = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1
			}
	
	}
}
