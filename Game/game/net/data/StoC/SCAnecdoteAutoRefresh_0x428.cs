/*
 * Reports the outcome of an auto-refresh as a protobuf-net message. It has a required unsigned
 * result, an optional signed stamina_consume and an optional nested AnecdoteAuto. The optional
 * members read back as 0 or null when they were not sent.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAnecdoteAutoRefresh_0x428")]
	public partial class SCAnecdoteAutoRefresh_0x428 : global::ProtoBuf.IExtensible
	{
		public SCAnecdoteAutoRefresh_0x428() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _stamina_consume = default(int);
		/// <summary>
		/// Because the default is 0, stamina_consume 0 costs no bytes. Stamina_consume 5 goes out
		/// as tag 0x10 followed by ZigZag value 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stamina_consume
		{
			get { return _stamina_consume; }
			set { _stamina_consume = value; }
		}
		private AnecdoteAuto _anecdote_auto = null;
		/// <summary>
		/// Uses field number 3 here, while the finish message puts the same type at number 4. Each
		/// class must keep its own numbering.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"anecdote_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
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
