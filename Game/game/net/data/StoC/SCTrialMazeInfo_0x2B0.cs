/*
 * Defines protobuf-net contracts for a trial maze message: SCTrialMazeInfo_0x2B0 carries a result
 * code and idtrial, plus an optional MazeLayout with a list of MazeBlock entries and an optional
 * MazePlayerStatus. The status nests a MazeEnemyTroop with its list of MazeEnemyArmy entries, a
 * list of MazeExchange pairs of Treasure values, and two db_ records. Single nested messages stay
 * null until their tag arrives, while lists are created up front and filled in place, so readers
 * walk the tree with null checks on the single fields only. Each class keeps an extension object
 * for tags it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.net.data.StoC
{
    /// <summary>
    /// type, x, y and connect are IsRequired and so always written, even when 0; the last three
    /// fields are optional with default 0 and are written only when non-zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MazeBlock")]
    public class MazeBlock : global::ProtoBuf.IExtensible
    {
        public MazeBlock() {}
        
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _x;
        /// <summary>
        /// ZigZag maps small negatives to small unsigned numbers (-1 becomes 1, 1 becomes 2), so a
        /// value like -1 takes one byte instead of the ten a negative TwosComplement value needs;
        /// both ends must use the same format or the value decodes wrong.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        private int _y;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        private uint _connect;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"connect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint connect
        {
            get { return _connect; }
            set { _connect = value; }
        }
        /// <summary>
        /// object_type, object_param and god are omitted when 0, so a receiver sees 0 both when the
        /// tag was absent and when 0 was sent.
        /// </summary>
        private uint _object_type = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_type
        {
            get { return _object_type; }
            set { _object_type = value; }
        }
        private uint _object_param = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"object_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_param
        {
            get { return _object_param; }
            set { _object_param = value; }
        }
        private uint _god = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"god", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint god
        {
            get { return _god; }
            set { _god = value; }
        }
        /// <summary>
        /// Holds tags this class does not declare so they survive a read and are written back out;
        /// it is created only when GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps the block list so the whole layout can be one optional field of the top message; a
    /// layout with no blocks still yields an empty, non-null list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeLayout")]
    public class MazeLayout : global::ProtoBuf.IExtensible
    {
        public MazeLayout() {}
        
        private readonly List<MazeBlock> _maze_block = new List<MazeBlock>();
        [global::ProtoBuf.ProtoMember(1, Name=@"maze_block", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MazeBlock> maze_block
        {
            // Readonly with no setter: protobuf-net adds entries in place, so reading into an
            // instance that already holds blocks appends to them.
            get { return _maze_block; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Every field is optional, so an army with all default values writes no fields at all and
    /// reads back as 0, "" and false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeEnemyArmy")]
    public class MazeEnemyArmy : global::ProtoBuf.IExtensible
    {
        public MazeEnemyArmy() {}
        
        private uint _location = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so a missing tag still gives a usable
        /// string; "" equals DefaultValue and is not written.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _idarmy = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        private uint _soldier = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        /// <summary>
        /// Only true is written; false equals the default and is skipped.
        /// </summary>
        private bool _captain = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// idcampaign and idtroop are omitted when 0; armys is always a non-null list that is empty
    /// when no tag 3 entries arrive.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeEnemyTroop")]
    public class MazeEnemyTroop : global::ProtoBuf.IExtensible
    {
        public MazeEnemyTroop() {}
        
        private uint _idcampaign = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtroop = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private readonly List<MazeEnemyArmy> _armys = new List<MazeEnemyArmy>();
        [global::ProtoBuf.ProtoMember(3, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MazeEnemyArmy> armys
        {
            get { return _armys; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Either Treasure stays null when its tag is absent, so a pair may carry one, both or neither.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeExchange")]
    public class MazeExchange : global::ProtoBuf.IExtensible
    {
        public MazeExchange() {}
        
        private Treasure _treasure0 = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"treasure0", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(Treasure))]
        public Treasure treasure0
        {
            get { return _treasure0; }
            set { _treasure0 = value; }
        }
        private Treasure _treasure1 = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(Treasure))]
        public Treasure treasure1
        {
            get { return _treasure1; }
            set { _treasure1 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// param, enemy_troop and stamina_status stay null unless their tags arrive, while
    /// available_exchange is always a non-null list, possibly empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazePlayerStatus")]
    public class MazePlayerStatus : global::ProtoBuf.IExtensible
    {
        public MazePlayerStatus() {}
        
        private db_character_trial_maze_status _param = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(db_character_trial_maze_status))]
        public db_character_trial_maze_status param
        {
            get { return _param; }
            set { _param = value; }
        }
        private MazeEnemyTroop _enemy_troop = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemy_troop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(MazeEnemyTroop))]
        public MazeEnemyTroop enemy_troop
        {
            get { return _enemy_troop; }
            set { _enemy_troop = value; }
        }
        private db_character_trial_maze_global_status _stamina_status = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stamina_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(db_character_trial_maze_global_status))]
        public db_character_trial_maze_global_status stamina_status
        {
            get { return _stamina_status; }
            set { _stamina_status = value; }
        }
        private readonly List<MazeExchange> _available_exchange = new List<MazeExchange>();
        [global::ProtoBuf.ProtoMember(4, Name=@"available_exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MazeExchange> available_exchange
        {
            get { return _available_exchange; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Top message of this file; everything else here is reached through its layout and
    /// player_status fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialMazeInfo_0x2B0")]
    public class SCTrialMazeInfo_0x2B0 : global::ProtoBuf.IExtensible
    {
        public SCTrialMazeInfo_0x2B0() {}
        [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
        public enum RESULT
        {
            
            /// <summary>
            /// Unlike the duel message, result here is IsRequired with no default, so a freshly
            /// built instance holds 0, which names no RESULT value, until it is set.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
              OK = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ID", Value=2)]
            INVALID_ID = 2
        }
        
        /// <summary>
        /// IsRequired, so result is written even when 0; the same holds for idtrial.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idtrial;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtrial
        {
            get { return _idtrial; }
            set { _idtrial = value; }
        }
        /// <summary>
        /// layout and player_status stay null unless tags 3 and 4 arrive, so a reply such as
        /// INVALID_ID can carry only result and idtrial.
        /// </summary>
        private MazeLayout _layout = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"layout", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(MazeLayout))]
        public MazeLayout layout
        {
            get { return _layout; }
            set { _layout = value; }
        }
        private MazePlayerStatus _player_status = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(MazePlayerStatus))]
        public MazePlayerStatus player_status
        {
            get { return _player_status; }
            set { _player_status = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
