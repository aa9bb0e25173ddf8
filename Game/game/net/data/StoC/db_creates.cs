/*
 * Holds three lists of character-creation data sent from server to client as one protobuf-net
 * message under tags 1 to 3, with unrecognized fields kept in a lazily created extension store.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name = @"db_creates")]
	public class db_creates : IExtensible
	{
		private IExtension extensionObject;
	
/// <summary>
/// 创建角色引导
/// </summary>
		private readonly List<db_create_events> _create_events = new List<db_create_events>();
		[ProtoMember(1, Name = @"create_events", DataFormat = DataFormat.Default)]
		public List<db_create_events> create_events
		{
			// The list is created with the object and never replaced, so reading into an already
			// filled instance appends the decoded rows after the existing ones.
			get { return _create_events; }
		}
  
		private readonly List<db_create_names> _create_names = new List<db_create_names>();
		[ProtoMember(2, Name = @"create_names", DataFormat = DataFormat.Default)]
		public List<db_create_names> create_names
		{
			get { return _create_names; }
		}
  
		private readonly List<db_text> _texts = new List<db_text>();
		[ProtoMember(3, Name = @"texts", DataFormat = DataFormat.Default)]
		public List<db_text> texts
		{
			get { return _texts; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
