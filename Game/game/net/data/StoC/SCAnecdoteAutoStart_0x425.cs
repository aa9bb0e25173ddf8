/*
 * Reports an auto-start with a required result and a required nested AnecdoteAuto, both written on
 * every serialize.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAnecdoteAutoStart_0x425")]
	public partial class SCAnecdoteAutoStart_0x425 : global::ProtoBuf.IExtensible
	{
		public SCAnecdoteAutoStart_0x425() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private AnecdoteAuto _anecdote_auto;
		/// <summary>
		/// Unlike the finish and refresh messages, this member is required and has no null default.
		/// A new instance still holds null until the member is set or deserialized.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"anecdote_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AnecdoteAuto anecdote_auto
		{
			get { return _anecdote_auto; }
			set { _anecdote_auto = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
