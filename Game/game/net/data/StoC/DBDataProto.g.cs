using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_faction_drop")]
    public class db_faction_drop : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private uint _faction_side;
        [ProtoMember(2, IsRequired = false, Name = @"faction_side", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint faction_side
        {
            get { return _faction_side; }
            set { _faction_side = value;}
        }
    
        private uint _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint level
        {
            get { return _level; }
            set { _level = value;}
        }
    
        private uint _idtreasure_type;
        [ProtoMember(4, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value;}
        }
    
        private bool _reserve;
        [ProtoMember(5, IsRequired = false, Name = @"reserve", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool reserve
        {
            get { return _reserve; }
            set { _reserve = value;}
        }
    
        private int _param0;
        [ProtoMember(6, IsRequired = false, Name = @"param0", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value;}
        }
    
        private int _param1;
        [ProtoMember(7, IsRequired = false, Name = @"param1", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value;}
        }
    
        private int _ratio;
        [ProtoMember(8, IsRequired = false, Name = @"ratio", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0)]
        public int ratio
        {
            get { return _ratio; }
            set { _ratio = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_faction_side")]
    public class db_faction_side : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value;}
        }
    
        private string _desc = "";
        [ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_festival_lottery_item_template")]
    public class db_festival_lottery_item_template : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private uint _idfestival;
        [ProtoMember(2, IsRequired = false, Name = @"idfestival", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idfestival
        {
            get { return _idfestival; }
            set { _idfestival = value;}
        }
    
        private uint _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint level
        {
            get { return _level; }
            set { _level = value;}
        }
    
        private uint _idtreasure_type;
        [ProtoMember(4, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value;}
        }
    
        private int _param0;
        [ProtoMember(5, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value;}
        }
    
        private int _param1;
        [ProtoMember(6, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value;}
        }
    
        private int _ratio;
        [ProtoMember(7, IsRequired = false, Name = @"ratio", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int ratio
        {
            get { return _ratio; }
            set { _ratio = value;}
        }
    
        private uint _quality;
        [ProtoMember(8, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value;}
        }
    
        private int _draw_ratio;
        [ProtoMember(9, IsRequired = false, Name = @"draw_ratio", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int draw_ratio
        {
            get { return _draw_ratio; }
            set { _draw_ratio = value;}
        }
    
        private uint _char_level;
        [ProtoMember(10, IsRequired = false, Name = @"char_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint char_level
        {
            get { return _char_level; }
            set { _char_level = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_festival_lottery_setting")]
    public class db_festival_lottery_setting : IExtensible
    {
        private uint _idfestival;
        [ProtoMember(1, IsRequired = false, Name = @"idfestival", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idfestival
        {
            get { return _idfestival; }
            set { _idfestival = value;}
        }
    
        private uint _item_num;
        [ProtoMember(2, IsRequired = false, Name = @"item_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint item_num
        {
            get { return _item_num; }
            set { _item_num = value;}
        }
    
        private int _random_time_limit;
        [ProtoMember(3, IsRequired = false, Name = @"random_time_limit", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int random_time_limit
        {
            get { return _random_time_limit; }
            set { _random_time_limit = value;}
        }
    
        private int _free_random_time;
        [ProtoMember(4, IsRequired = false, Name = @"free_random_time", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int free_random_time
        {
            get { return _free_random_time; }
            set { _free_random_time = value;}
        }
    
        private int _draw_time_limit;
        [ProtoMember(5, IsRequired = false, Name = @"draw_time_limit", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int draw_time_limit
        {
            get { return _draw_time_limit; }
            set { _draw_time_limit = value;}
        }
    
        private int _free_draw_time;
        [ProtoMember(6, IsRequired = false, Name = @"free_draw_time", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int free_draw_time
        {
            get { return _free_draw_time; }
            set { _free_draw_time = value;}
        }
    
        private uint _start_timestamp;
        [ProtoMember(7, IsRequired = false, Name = @"start_timestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint start_timestamp
        {
            get { return _start_timestamp; }
            set { _start_timestamp = value;}
        }
    
        private uint _end_timestamp;
        [ProtoMember(8, IsRequired = false, Name = @"end_timestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint end_timestamp
        {
            get { return _end_timestamp; }
            set { _end_timestamp = value;}
        }
    
        private uint _draw_time_buy_template;
        [ProtoMember(9, IsRequired = false, Name = @"draw_time_buy_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint draw_time_buy_template
        {
            get { return _draw_time_buy_template; }
            set { _draw_time_buy_template = value;}
        }
    
        private uint _random_time_buy_template;
        [ProtoMember(10, IsRequired = false, Name = @"random_time_buy_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint random_time_buy_template
        {
            get { return _random_time_buy_template; }
            set { _random_time_buy_template = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_first_order_bonus")]
    public class db_first_order_bonus : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value;}
        }
    
        private uint _treasure_type;
        [ProtoMember(3, IsRequired = false, Name = @"treasure_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint treasure_type
        {
            get { return _treasure_type; }
            set { _treasure_type = value;}
        }
    
        private uint _param0;
        [ProtoMember(4, IsRequired = false, Name = @"param0", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint param0
        {
            get { return _param0; }
            set { _param0 = value;}
        }
    
        private uint _param1;
        [ProtoMember(5, IsRequired = false, Name = @"param1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_formation_template")]
    public class db_formation_template : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private uint _location1;
        [ProtoMember(2, IsRequired = false, Name = @"location1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location1
        {
            get { return _location1; }
            set { _location1 = value;}
        }
    
        private uint _location2;
        [ProtoMember(3, IsRequired = false, Name = @"location2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location2
        {
            get { return _location2; }
            set { _location2 = value;}
        }
    
        private uint _location3;
        [ProtoMember(4, IsRequired = false, Name = @"location3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location3
        {
            get { return _location3; }
            set { _location3 = value;}
        }
    
        private uint _location4;
        [ProtoMember(5, IsRequired = false, Name = @"location4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location4
        {
            get { return _location4; }
            set { _location4 = value;}
        }
    
        private uint _location5;
        [ProtoMember(6, IsRequired = false, Name = @"location5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location5
        {
            get { return _location5; }
            set { _location5 = value;}
        }
    
        private uint _location6;
        [ProtoMember(7, IsRequired = false, Name = @"location6", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location6
        {
            get { return _location6; }
            set { _location6 = value;}
        }
    
        private uint _location7;
        [ProtoMember(8, IsRequired = false, Name = @"location7", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location7
        {
            get { return _location7; }
            set { _location7 = value;}
        }
    
        private uint _location8;
        [ProtoMember(9, IsRequired = false, Name = @"location8", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location8
        {
            get { return _location8; }
            set { _location8 = value;}
        }
    
        private int _icon;
        [ProtoMember(10, IsRequired = false, Name = @"icon", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value;}
        }
    
        private string _name = "";
        [ProtoMember(11, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value;}
        }
    
        private string _speciality = "";
        [ProtoMember(12, IsRequired = false, Name = @"speciality", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string speciality
        {
            get { return _speciality; }
            set { _speciality = value;}
        }
    
        private float _addition;
        [ProtoMember(13, IsRequired = false, Name = @"addition", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float addition
        {
            get { return _addition; }
            set { _addition = value;}
        }
    
        private float _addition_level;
        [ProtoMember(14, IsRequired = false, Name = @"addition_level", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float addition_level
        {
            get { return _addition_level; }
            set { _addition_level = value;}
        }
    
        private string _desc = "";
        [ProtoMember(15, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_gameversion")]
    public class db_gameversion : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private string _version = "";
        [ProtoMember(2, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string version
        {
            get { return _version; }
            set { _version = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_gem_color")]
    public class db_gem_color : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_gem_grow")]
    public class db_gem_grow : IExtensible
    {
        private uint _quality;
        [ProtoMember(1, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value;}
        }
    
        private uint _shard_count;
        [ProtoMember(2, IsRequired = false, Name = @"shard_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint shard_count
        {
            get { return _shard_count; }
            set { _shard_count = value;}
        }
    
        private uint _essence_min;
        [ProtoMember(3, IsRequired = false, Name = @"essence_min", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint essence_min
        {
            get { return _essence_min; }
            set { _essence_min = value;}
        }
    
        private uint _essence_max;
        [ProtoMember(4, IsRequired = false, Name = @"essence_max", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint essence_max
        {
            get { return _essence_max; }
            set { _essence_max = value;}
        }
    
        private uint _grow1;
        [ProtoMember(5, IsRequired = false, Name = @"grow1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow1
        {
            get { return _grow1; }
            set { _grow1 = value;}
        }
    
        private uint _grow2;
        [ProtoMember(6, IsRequired = false, Name = @"grow2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow2
        {
            get { return _grow2; }
            set { _grow2 = value;}
        }
    
        private uint _grow3;
        [ProtoMember(7, IsRequired = false, Name = @"grow3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow3
        {
            get { return _grow3; }
            set { _grow3 = value;}
        }
    
        private uint _grow4;
        [ProtoMember(8, IsRequired = false, Name = @"grow4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow4
        {
            get { return _grow4; }
            set { _grow4 = value;}
        }
    
        private uint _grow5;
        [ProtoMember(9, IsRequired = false, Name = @"grow5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow5
        {
            get { return _grow5; }
            set { _grow5 = value;}
        }
    
        private uint _grow6;
        [ProtoMember(10, IsRequired = false, Name = @"grow6", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow6
        {
            get { return _grow6; }
            set { _grow6 = value;}
        }
    
        private uint _grow7;
        [ProtoMember(11, IsRequired = false, Name = @"grow7", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow7
        {
            get { return _grow7; }
            set { _grow7 = value;}
        }
    
        private uint _grow8;
        [ProtoMember(12, IsRequired = false, Name = @"grow8", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow8
        {
            get { return _grow8; }
            set { _grow8 = value;}
        }
    
        private uint _grow9;
        [ProtoMember(13, IsRequired = false, Name = @"grow9", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow9
        {
            get { return _grow9; }
            set { _grow9 = value;}
        }
    
        private uint _grow10;
        [ProtoMember(14, IsRequired = false, Name = @"grow10", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint grow10
        {
            get { return _grow10; }
            set { _grow10 = value;}
        }
    
        private uint _gold_grow;
        [ProtoMember(15, IsRequired = false, Name = @"gold_grow", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint gold_grow
        {
            get { return _gold_grow; }
            set { _gold_grow = value;}
        }
    
        private uint _gold_grow_exp;
        [ProtoMember(16, IsRequired = false, Name = @"gold_grow_exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint gold_grow_exp
        {
            get { return _gold_grow_exp; }
            set { _gold_grow_exp = value;}
        }
    
        private uint _value;
        [ProtoMember(17, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint value
        {
            get { return _value; }
            set { _value = value;}
        }
    
        private uint _exp_value;
        [ProtoMember(18, IsRequired = false, Name = @"exp_value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint exp_value
        {
            get { return _exp_value; }
            set { _exp_value = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"db_gem_property")]
    public class db_gem_property : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get { return _id; }
            set { _id = value;}
        }
    
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value;}
        }
    
        private uint _quality;
        [ProtoMember(3, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value;}
        }
    
        private uint _color;
        [ProtoMember(4, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint color
        {
            get { return _color; }
            set { _color = value;}
        }
    
        private string _property_name = "";
        [ProtoMember(5, IsRequired = false, Name = @"property_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string property_name
        {
            get { return _property_name; }
            set { _property_name = value;}
        }
    
        private float _property_value;
        [ProtoMember(6, IsRequired = false, Name = @"property_value", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float property_value
        {
            get { return _property_value; }
            set { _property_value = value;}
        }
    
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  
}
