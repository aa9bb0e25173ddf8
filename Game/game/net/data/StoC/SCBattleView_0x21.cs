/*
 * Protobuf-net message with a required numeric result, an optional ulong idreport and an optional
 * raw byte payload in report. Unknown tags go to the lazily made extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCBattleView_0x21")]
    public class SCBattleView_0x21 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get {return _result;}
            set {_result = value;}
        }
		
        /// <summary>
        /// The default 0 is not sent, so an idreport of 0 and a missing one both read back as 0.
        /// </summary>
        private ulong _idreport = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name="idreport", DataFormat = DataFormat.TwosComplement)]
        public ulong idreport
        {
            get {return _idreport;}
            set {_idreport = value;}
        }
		
        /// <summary>
        /// Carried as one length-delimited byte field that this contract does not parse; it stays
        /// null when tag 3 is absent.
        /// </summary>
        private byte[] _report = null;
        [DefaultValue(default(byte[]))]
        [ProtoMember(3, IsRequired = false, Name="report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get {return _report;}
            set {_report = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
