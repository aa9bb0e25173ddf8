/*
 * Defines protobuf-net contracts in the StoC namespace. Each class is a plain property bag with no
 * logic: protobuf-net fills its fields while reading and reads them back while writing. Fields are
 * matched only by their ProtoMember numbers, so those numbers must agree with the peer's schema,
 * while renaming a property or its Name string leaves the wire bytes unchanged. Several classes
 * hold byte[] payloads that nothing in this file interprets. Every class also implements
 * IExtensible, which keeps fields it does not declare so they survive a read followed by a
 * re-write.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    /// <summary>
    /// result and command are required and written as varints even when zero, while cmd_msg is an
    /// optional blob that stays null when field 3 is absent from the input.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossTeamFightCommand_0x642")]
    public class SCCrossTeamFightCommand_0x642 : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightCommand_0x642() {}
        
        private uint _result;
        /// <summary>
        /// IsRequired makes protobuf-net emit field 1 on every write, so a result of 0 still
        /// appears on the wire. TwosComplement on a uint is ordinary varint encoding, so 300 takes
        /// two bytes and 5 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _command;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint command
        {
            get { return _command; }
            set { _command = value; }
        }
        /// <summary>
        /// Starts as null. With DefaultValue(null), protobuf-net skips the field on write while it
        /// is null, so a reader cannot tell an omitted blob from one that was never set.
        /// </summary>
        private byte[] _cmd_msg = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] cmd_msg
        {
            get { return _cmd_msg; }
            set { _cmd_msg = value; }
        }
        /// <summary>
        /// Holds any fields read from the wire that match no declared member. GetExtensionObject
        /// creates this holder only when createIfMissing is true and otherwise leaves it null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries one optional blob. An instance whose me is null writes no fields except any retained
    /// extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightChange_0x644")]
    public class SCCrossTeamFightChange_0x644 : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightChange_0x644() {}
        
        private byte[] _me = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] me
        {
            get { return _me; }
            set { _me = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// result is always written. The other two counters are optional with a default of 0, so a 0 is
    /// dropped on write and reads back as 0, which is indistinguishable from the field being
    /// absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightLegion_0x645")]
    public class SCCrossTeamFightLegion_0x645 : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightLegion_0x645() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute both give 0. If they ever differed, an
        /// omitted field would read back as the initializer value, while writes would still skip
        /// the attribute's value.
        /// </summary>
        private uint _last_legion_time = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_legion_time
        {
            get { return _last_legion_time; }
            set { _last_legion_time = value; }
        }
        private uint _battle_score = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries a single optional blob, which is null until it is assigned or read from the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightMove_0x646")]
    public class SCCrossTeamFightMove_0x646 : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightMove_0x646() {}
        
        private byte[] _player = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] player
        {
            get { return _player; }
            set { _player = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Both fields are required, so a status of 0 or a win_side of 0 is still written and the
    /// reader always receives both numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightStatus_0x649")]
    public class SCCrossTeamFightStatus_0x649 : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightStatus_0x649() {}
        
        private uint _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint status
        {
            get { return _status; }
            set { _status = value; }
        }
        private uint _win_side;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint win_side
        {
            get { return _win_side; }
            set { _win_side = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Fields 1 and 2 are required and fields 3 to 6 are optional. The counts are separate uints,
    /// and this class does not check them against the contents of the player blobs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightCityInfo_0x64D")]
    public class SCCrossTeamFightCityInfo_0x64D : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightCityInfo_0x64D() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idcity;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }
        /// <summary>
        /// A count of 0 matches the default and is not written, so a city reported with zero on one
        /// side reads back the same as one where the side was omitted.
        /// </summary>
        private uint _blue_count = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"blue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint blue_count
        {
            get { return _blue_count; }
            set { _blue_count = value; }
        }
        private uint _red_count = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"red_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint red_count
        {
            get { return _red_count; }
            set { _red_count = value; }
        }
        /// <summary>
        /// Starts as null and is written only when it is non-null. blue_players and red_players are
        /// independent fields, so a message may carry either one, both or neither.
        /// </summary>
        private byte[] _blue_players = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"blue_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] blue_players
        {
            get { return _blue_players; }
            set { _blue_players = value; }
        }
        private byte[] _red_players = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"red_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] red_players
        {
            get { return _red_players; }
            set { _red_players = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// result is always present. summarys is an optional blob and stays null when field 2 is
    /// missing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightSummary_0x64E")]
    public class SCCrossTeamFightSummary_0x64E : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightSummary_0x64E() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _summarys = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"summarys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] summarys
        {
            get { return _summarys; }
            set { _summarys = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Holds five required uints and one required bool. All six are written on every serialization,
    /// including zeros and false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFight_0x64F")]
    public class SCCrossTeamFight_0x64F : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFight_0x64F() {}
        
        private uint _status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// The time fields are raw uints. Nothing here sets their unit or requires them to come in
        /// any order relative to each other.
        /// </summary>
        private uint _start_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private uint _sign_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sign_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sign_time
        {
            get { return _sign_time; }
            set { _sign_time = value; }
        }
        private uint _prepare_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"prepare_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint prepare_time
        {
            get { return _prepare_time; }
            set { _prepare_time = value; }
        }
        private uint _result_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"result_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result_time
        {
            get { return _result_time; }
            set { _result_time = value; }
        }
        private bool _issign;
        /// <summary>
        /// A bool with Default format is written as varint 0 or 1 and, being required, is still
        /// written when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"issign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool issign
        {
            get { return _issign; }
            set { _issign = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Holds only a required result, so the encoded message is tag 1 followed by a varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCCrossTeamFightSign_0x651")]
    public class SCCrossTeamFightSign_0x651 : global::ProtoBuf.IExtensible
    {
        public SCCrossTeamFightSign_0x651() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
