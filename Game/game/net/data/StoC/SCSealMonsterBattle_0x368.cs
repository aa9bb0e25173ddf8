/*
 * Protobuf-net message with seven required members: result, idtroop, iswin, a report byte array,
 * exp, buff and cd. Each is a get/set property over a private field with no checks. Because every
 * member is IsRequired, zero and false values are still written. It uses uint result codes rather
 * than the Operate enum of the convoy replies.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCSealMonsterBattle_0x368")]
    [Serializable]
    public partial class SCSealMonsterBattle_0x368 : IExtensible
    {
        private uint _result = default(uint);
        private uint _idtroop = default(uint);
        /// <summary>
        /// iswin is encoded as a varint 0 or 1 under number 3.
        /// </summary>
        private bool _iswin = default(bool);
        /// <summary>
        /// _report starts null. The property hands out the same array it holds, so edits to that
        /// array after assignment show up in later serialization.
        /// </summary>
        private byte[] _report = default(byte[]);
        private uint _exp = default(uint);
        private uint _buff = default(uint);
        private uint _cd = default(uint);
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get => this._result;
            set => this._result = value;
        }
        [ProtoMember(2, IsRequired = true, Name = "idtroop", DataFormat = DataFormat.TwosComplement)]
        public uint idtroop
        {
            get => this._idtroop;
            set => this._idtroop = value;
        }
        [ProtoMember(3, IsRequired = true, Name = "iswin", DataFormat = DataFormat.Default)]
        public bool iswin
        {
            get => this._iswin;
            set => this._iswin = value;
        }
        /// <summary>
        /// Written as a length-prefixed blob; for example, a 100-byte report costs one tag byte,
        /// one length byte and the 100 bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get => this._report;
            set => this._report = value;
        }
        [ProtoMember(5, IsRequired = true, Name = "exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get => this._exp;
            set => this._exp = value;
        }
        [ProtoMember(6, IsRequired = true, Name = "buff", DataFormat = DataFormat.TwosComplement)]
        public uint buff
        {
            get => this._buff;
            set => this._buff = value;
        }
        /// <summary>
        /// cd shares its name with ConvoyPlayer.cd, but each is a separate field in its own
        /// message.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = "cd", DataFormat = DataFormat.TwosComplement)]
        public uint cd
        {
            get => this._cd;
            set => this._cd = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
