/*
 * Declares the protobuf-net reply contracts for god troop entry and god battles. SCGodEnter_0x4B0
 * carries one required GodTroops nested message. SCGodBattle_0x4B1 pairs a required result with
 * optional fields that are omitted at their zero, false or null defaults. Both classes keep
 * undeclared fields in an extension object so they pass through a parse followed by a
 * re-serialize.
 */
using ProtoBuf;
using System;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name=@"SCGodEnter_0x4B0")]
    public class SCGodEnter_0x4B0 : IExtensible
    {
        /// <summary>
        /// Has no initializer, so a newly created object holds null here until a parse or a caller
        /// sets it, even though the field is marked required.
        /// </summary>
        private GodTroops _troops;
        [ProtoMember(1, IsRequired = true, Name=@"troops", DataFormat = DataFormat.Default)]
        public GodTroops troops
        {
            get { return _troops; }
            set { _troops = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Optional tags 2 to 7 default to 0, false or null, so a reply with only result set writes
    /// only tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCGodBattle_0x4B1")]
    public class SCGodBattle_0x4B1 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _idtroop = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"idtroop", DataFormat = DataFormat.TwosComplement)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }

        private bool _iswin = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name=@"iswin", DataFormat = DataFormat.Default)]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }

        private byte[] _report = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }

        /// <summary>
        /// Unsigned varint that is omitted when 0, so an absent tag 5 reads back as 0.
        /// </summary>
        private uint _stone = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name=@"stone", DataFormat = DataFormat.TwosComplement)]
        public uint stone
        {
            get { return _stone; }
            set { _stone = value; }
        }

        /// <summary>
        /// Like iswin, false is the default and is never written, so its absence reads as false.
        /// </summary>
        private bool _killall = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired = false, Name=@"killall", DataFormat = DataFormat.Default)]
        public bool killall
        {
            get { return _killall; }
            set { _killall = value; }
        }

        private uint _cooldown = (uint)0;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name=@"cooldown", DataFormat = DataFormat.TwosComplement)]
        public uint cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
