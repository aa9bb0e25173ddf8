#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract(Name = @"db_troop_animation")]
    [global::System.Serializable]
    public partial class db_troop_animation : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get => _id;
            set => _id = value;
        }
        private string _desc = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get => _desc;
            set => _desc = value;
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get => _name;
            set => _name = value;
        }

        private string _attack01_anim = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"attack01_anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack01_anim
        {
            get => _attack01_anim;
            set => _attack01_anim = value;
        }

        private string _attack02_anim = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"attack02_anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack02_anim
        {
            get => _attack02_anim;
            set => _attack02_anim = value;
        }

        private string _attack03_anim = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"attack03_anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack03_anim
        {
            get => _attack03_anim;
            set => _attack03_anim = value;
        }

        private string _attack04_anim = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attack04_anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack04_anim
        {
            get => _attack04_anim;
            set => _attack04_anim = value;
        }

        private float _attack01_trigger_time;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"attack01_trigger_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack01_trigger_time
        {
            get => _attack01_trigger_time;
            set => _attack01_trigger_time = value;
        }

        private float _attack02_trigger_time;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"attack02_trigger_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack02_trigger_time
        {
            get => _attack02_trigger_time;
            set => _attack02_trigger_time = value;
        }

        private float _attack03_trigger_time;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"attack03_trigger_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack03_trigger_time
        {
            get => _attack03_trigger_time;
            set => _attack03_trigger_time = value;
        }

        private float _attack04_trigger_time;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"attack04_trigger_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack04_trigger_time
        {
            get => _attack04_trigger_time;
            set => _attack04_trigger_time = value;
        }

        private float _move_start;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"move_start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float move_start
        {
            get => _move_start;
            set => _move_start = value;
        }

        private float _move_end;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"move_end", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float move_end
        {
            get => _move_end;
            set => _move_end = value;
        }

        private string _hit_sound01 = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"hit_sound01", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hit_sound01
        {
            get => _hit_sound01;
            set => _hit_sound01 = value;
        }

        private string _hit_sound02 = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"hit_sound02", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hit_sound02
        {
            get => _hit_sound02;
            set => _hit_sound02 = value;
        }

        private string _hit_sound03 = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"hit_sound03", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hit_sound03
        {
            get => _hit_sound03;
            set => _hit_sound03 = value;
        }

        private string _hit_sound04 = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"hit_sound04", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hit_sound04
        {
            get => _hit_sound04;
            set => _hit_sound04 = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"db_ui_button")]
    [global::System.Serializable]
    public partial class db_ui_button : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get => _name;
            set => _name = value;
        }

        private string _desc = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get => _desc;
            set => _desc = value;
        }

        private bool _first;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"first", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool first
        {
            get => _first;
            set => _first = value;
        }

        private bool _main;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"main", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool main
        {
            get => _main;
            set => _main = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"db_vietnam_pc_online_award")]
    [global::System.Serializable]
    public partial class db_vietnam_pc_online_award : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get => _id;
            set => _id = value;
        }

        private int _seconds;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seconds", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seconds
        {
            get => _seconds;
            set => _seconds = value;
        }

        private int _award1_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"award1_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int award1_type
        {
            get => _award1_type;
            set => _award1_type = value;
        }

        private int _award1_param;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"award1_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int award1_param
        {
            get => _award1_param;
            set => _award1_param = value;
        }

        private int _award2_type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"award2_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int award2_type
        {
            get => _award2_type;
            set => _award2_type = value;
        }

        private int _award2_param;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"award2_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int award2_param
        {
            get => _award2_param;
            set => _award2_param = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"db_vip_rewards")]
    [global::System.Serializable]
    public partial class db_vip_rewards : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private uint _vip_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip_level
        {
            get => _vip_level;
            set => _vip_level = value;
        }

        private uint _idtreasure_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure_type
        {
            get => _idtreasure_type;
            set => _idtreasure_type = value;
        }

        private uint _param0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param0
        {
            get => _param0;
            set => _param0 = value;
        }

        private uint _param1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param1
        {
            get => _param1;
            set => _param1 = value;
        }

        private uint _unlock_level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint unlock_level
        {
            get => _unlock_level;
            set => _unlock_level = value;
        }

        private int _unlock_uibutton;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"unlock_uibutton", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unlock_uibutton
        {
            get => _unlock_uibutton;
            set => _unlock_uibutton = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"db_vip_template")]
    [global::System.Serializable]
    public partial class db_vip_template : global::ProtoBuf.IExtensible
    {
        private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get => _level;
            set => _level = value;
        }

        private uint _gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold
        {
            get => _gold;
            set => _gold = value;
        }

        private uint _building_cd_limit;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"building_cd_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint building_cd_limit
        {
            get => _building_cd_limit;
            set => _building_cd_limit = value;
        }

        private int _training_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"training_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int training_times
        {
            get => _training_times;
            set => _training_times = value;
        }

        private int _stamina_buy_times;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stamina_buy_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina_buy_times
        {
            get => _stamina_buy_times;
            set => _stamina_buy_times = value;
        }

        private int _energy_buy_times;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"energy_buy_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int energy_buy_times
        {
            get => _energy_buy_times;
            set => _energy_buy_times = value;
        }

        private int _challenge_buy_times;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"challenge_buy_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int challenge_buy_times
        {
            get => _challenge_buy_times;
            set => _challenge_buy_times = value;
        }

        private int _campaign_reset_times;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"campaign_reset_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campaign_reset_times
        {
            get => _campaign_reset_times;
            set => _campaign_reset_times = value;
        }

        private int _general_slot;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"general_slot", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int general_slot
        {
            get => _general_slot;
            set => _general_slot = value;
        }

        private int _training_slot;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"training_slot", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int training_slot
        {
            get => _training_slot;
            set => _training_slot = value;
        }

        private int _patrol_times;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"patrol_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_times
        {
            get => _patrol_times;
            set => _patrol_times = value;
        }

        private int _enchant_incd_time;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"enchant_incd_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_incd_time
        {
            get => _enchant_incd_time;
            set => _enchant_incd_time = value;
        }

        private string _desc = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get => _desc;
            set => _desc = value;
        }

        private int _changegold_times;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"changegold_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int changegold_times
        {
            get => _changegold_times;
            set => _changegold_times = value;
        }

        private uint _changegold_mode;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"changegold_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint changegold_mode
        {
            get => _changegold_mode;
            set => _changegold_mode = value;
        }

        private int _spirit_training_times;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"spirit_training_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spirit_training_times
        {
            get => _spirit_training_times;
            set => _spirit_training_times = value;
        }

        private uint _godharvest_times;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"godharvest_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint godharvest_times
        {
            get => _godharvest_times;
            set => _godharvest_times = value;
        }

        private uint _goldenchantharvest_times;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"goldenchantharvest_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goldenchantharvest_times
        {
            get => _goldenchantharvest_times;
            set => _goldenchantharvest_times = value;
        }

        private int _enchant_mode;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"enchant_mode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_mode
        {
            get => _enchant_mode;
            set => _enchant_mode = value;
        }

        private int _gem_train_times;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"gem_train_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem_train_times
        {
            get => _gem_train_times;
            set => _gem_train_times = value;
        }

        private uint _grave_buy_times;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"grave_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grave_buy_times
        {
            get => _grave_buy_times;
            set => _grave_buy_times = value;
        }

        private uint _buy_silver;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"buy_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buy_silver
        {
            get => _buy_silver;
            set => _buy_silver = value;
        }

        private uint _general_soul_batch;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"general_soul_batch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint general_soul_batch
        {
            get => _general_soul_batch;
            set => _general_soul_batch = value;
        }

        private uint _sealmonster_refresh_times;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"sealmonster_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sealmonster_refresh_times
        {
            get => _sealmonster_refresh_times;
            set => _sealmonster_refresh_times = value;
        }

        private bool _sealmonster_killall;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"sealmonster_killall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool sealmonster_killall
        {
            get => _sealmonster_killall;
            set => _sealmonster_killall = value;
        }

        private bool _sealmonster_allhigh;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"sealmonster_allhigh", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool sealmonster_allhigh
        {
            get => _sealmonster_allhigh;
            set => _sealmonster_allhigh = value;
        }

        private uint _spirit_usegold;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"spirit_usegold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spirit_usegold
        {
            get => _spirit_usegold;
            set => _spirit_usegold = value;
        }

        private uint _convoy_buy_rob_times;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"convoy_buy_rob_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint convoy_buy_rob_times
        {
            get => _convoy_buy_rob_times;
            set => _convoy_buy_rob_times = value;
        }

        private uint _convoy_free_npc_times;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"convoy_free_npc_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint convoy_free_npc_times
        {
            get => _convoy_free_npc_times;
            set => _convoy_free_npc_times = value;
        }

        private uint _token_buy_times;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"token_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint token_buy_times
        {
            get => _token_buy_times;
            set => _token_buy_times = value;
        }

        private uint _puzzle_times;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"puzzle_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint puzzle_times
        {
            get => _puzzle_times;
            set => _puzzle_times = value;
        }

        private uint _puzzle_gold_times;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"puzzle_gold_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint puzzle_gold_times
        {
            get => _puzzle_gold_times;
            set => _puzzle_gold_times = value;
        }

        private uint _resource_buy_times;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"resource_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource_buy_times
        {
            get => _resource_buy_times;
            set => _resource_buy_times = value;
        }

        private bool _skip_normal_battle;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"skip_normal_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool skip_normal_battle
        {
            get => _skip_normal_battle;
            set => _skip_normal_battle = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"db_weekend_lottery")]
    [global::System.Serializable]
    public partial class db_weekend_lottery : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private uint _idtreasure_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure_type
        {
            get => _idtreasure_type;
            set => _idtreasure_type = value;
        }

        private int _param0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param0
        {
            get => _param0;
            set => _param0 = value;
        }

        private int _param1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
        {
            get => _param1;
            set => _param1 = value;
        }

        private uint _chance;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint chance
        {
            get => _chance;
            set => _chance = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"db_world_city_luck")]
    [global::System.Serializable]
    public partial class db_world_city_luck : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get => _name;
            set => _name = value;
        }

        private string _desc = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get => _desc;
            set => _desc = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
