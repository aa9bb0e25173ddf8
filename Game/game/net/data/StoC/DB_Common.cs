/*
 * Declares protobuf-net message contracts, one per region. Each is a flat record: private backing
 * fields, exposed through get/set properties whose ProtoMember attributes give the field number,
 * the wire encoding and the default value. The serializer writes and reads instances only through
 * those properties, and no member here calls another or checks a value. The only other state is a
 * per-instance extension store, which protobuf-net uses to keep field numbers the contract does
 * not declare. A new instance has 0 in every number and "" in every string until it is set or
 * filled by deserialization, so members need no particular order.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    #region db_managather_specialcards
    
    
    /// <summary>
    /// Encoded bytes depend on the ProtoMember numbers and formats, not on C# member names.
    /// Renaming a property leaves existing data readable, while renumbering a member or changing
    /// its type or DataFormat changes what the bytes mean.
    /// </summary>
    [Serializable, ProtoContract(Name="db_managather_specialcards")]
    public class db_managather_specialcards : IExtensible
    {
        /// <summary>
        /// Starts at 0, the same value given by DefaultValue(default(uint)) on the property. An id
        /// of 0 is skipped when writing, and a missing field 1 reads back as 0, so the two cases
        /// cannot be told apart after a round trip.
        /// </summary>
        private uint _id;
        
        /// <summary>
        /// Set to "" so a message with no field 2 reads back as an empty string rather than null.
        /// protobuf-net skips null members when writing, so assigning null here also comes back as
        /// "" after a round trip.
        /// </summary>
        private string _specialcards_name  = "";
        
        private string _award_value  = "";
        
        private string _award_kind  = "";
        
        /// <summary>
        /// The three chance members are signed ints encoded with ZigZag, so negative values are
        /// accepted and stay compact. Nothing in this class bounds them or relates them to each
        /// other or to drawed_cards.
        /// </summary>
        private int _chance1;
        
        private int _chance2;
        
        private int _chance3;
        
        private int _drawed_cards;
        
        /// <summary>
        /// Null until GetExtensionObject is asked to create it or the deserializer meets a field
        /// number not declared below. The store holds those unknown fields, so reading and then
        /// re-writing an instance keeps them.
        /// </summary>
        private IExtension extensionObject;
        
        public db_managather_specialcards()
        {
        }
        
        /// <summary>
        /// TwosComplement on a uint writes a plain base-128 varint. For example, 300 is sent as key
        /// byte 0x08 (field 1, varint wire type) followed by 0xAC 0x02.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Strings use the length-delimited wire type as UTF-8. The key byte is (2 &lt;&lt; 3) | 2
        /// = 0x12, then the byte length, then the bytes. The empty default is not written at all.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="specialcards_name", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string specialcards_name
        {
            get
            {
                return this._specialcards_name;
            }
            set
            {
                this._specialcards_name = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="award_value", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string award_value
        {
            get
            {
                return this._award_value;
            }
            set
            {
                this._award_value = value;
            }
        }
        
        [ProtoMember(4, IsRequired = false, Name="award_kind", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string award_kind
        {
            get
            {
                return this._award_kind;
            }
            set
            {
                this._award_kind = value;
            }
        }
        
        /// <summary>
        /// ZigZag maps n to (n &lt;&lt; 1) ^ (n &gt;&gt; 31), giving -1 → 1, 1 → 2 and -2 → 3, so a
        /// small negative value costs one byte instead of ten. The reader must also use ZigZag,
        /// otherwise an encoded 3 would decode as 3 rather than -2.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name="chance1", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int chance1
        {
            get
            {
                return this._chance1;
            }
            set
            {
                this._chance1 = value;
            }
        }
        
        [ProtoMember(6, IsRequired = false, Name="chance2", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int chance2
        {
            get
            {
                return this._chance2;
            }
            set
            {
                this._chance2 = value;
            }
        }
        
        [ProtoMember(7, IsRequired = false, Name="chance3", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int chance3
        {
            get
            {
                return this._chance3;
            }
            set
            {
                this._chance3 = value;
            }
        }
        
        /// <summary>
        /// Field 8 is the highest number used by this contract. A new member needs an unused number
        /// so that older encoded data still maps onto the right properties.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name="drawed_cards", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int drawed_cards
        {
            get
            {
                return this._drawed_cards;
            }
            set
            {
                this._drawed_cards = value;
            }
        }
        /// <summary>
        /// Implemented explicitly, so it can only be reached through an IExtensible reference. With
        /// createIfMissing false it returns the current store, which may be null. With true it
        /// allocates one and writes it back through the ref, so later calls get the same object.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_material_type
    
    
    /// <summary>
    /// Every numeric member here is a uint with TwosComplement, so none can hold a negative value.
    /// Field numbers 1 to 8 follow the declaration order.
    /// </summary>
    [Serializable, ProtoContract(Name="db_material_type")]
    public class db_material_type : IExtensible
    {
        private uint _id;
        
        private uint _idtreasure_type;
        
        /// <summary>
        /// Like the other uint members, 0 doubles as "not sent" because of the DefaultValue below.
        /// </summary>
        private uint _level;
        
        private uint _location;
        
        private string _name  = "";
        
        private string _desc  = "";
        
        private uint _price;
        
        private uint _color;
        
        private IExtension extensionObject;
        
        public db_material_type()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="idtreasure_type", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure_type
        {
            get
            {
                return this._idtreasure_type;
            }
            set
            {
                this._idtreasure_type = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="level", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }
        
        /// <summary>
        /// Stored and sent as an opaque uint; this class does not interpret the value or restrict
        /// its range.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="location", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint location
        {
            get
            {
                return this._location;
            }
            set
            {
                this._location = value;
            }
        }
        
        [ProtoMember(5, IsRequired = false, Name="name", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [ProtoMember(6, IsRequired = false, Name="desc", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }
        
        /// <summary>
        /// A varint's size grows with the value: 0 to 127 takes one byte, 128 to 16383 takes two,
        /// and uint.MaxValue takes five.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name="price", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }
        
        /// <summary>
        /// Kept as a raw uint with no range check. A value such as 0xFFFFFFFF round-trips unchanged
        /// but costs five varint bytes.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name="color", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_bg_asset
    
    
    /// <summary>
    /// Two-member contract. An instance whose idmaze_template is 0 and whose asset_name is ""
    /// encodes to zero bytes, because both members equal their declared defaults.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_bg_asset")]
    public class db_maze_bg_asset : IExtensible
    {
        private uint _idmaze_template;
        
        private string _asset_name  = "";
        
        private IExtension extensionObject;
        
        public db_maze_bg_asset()
        {
        }
        
        /// <summary>
        /// Field 1 here, while db_maze_layout_template declares idmaze_template as field 2. Each
        /// message numbers its fields independently, so the same name can sit at different numbers.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="idmaze_template", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idmaze_template
        {
            get
            {
                return this._idmaze_template;
            }
            set
            {
                this._idmaze_template = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="asset_name", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string asset_name
        {
            get
            {
                return this._asset_name;
            }
            set
            {
                this._asset_name = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_block_asset
    
    
    /// <summary>
    /// block_type here is a uint with TwosComplement, while db_maze_template_block_setting declares
    /// block_type as an int with ZigZag. The number 3 is written as varint 3 here and as 6 there,
    /// so each message must be decoded with its own contract.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_block_asset")]
    public class db_maze_block_asset : IExtensible
    {
        private uint _block_type;
        
        /// <summary>
        /// asset_file and name are both plain strings that this class does not parse or validate.
        /// Empty values are omitted on the wire and read back as "".
        /// </summary>
        private string _asset_file  = "";
        
        private string _name  = "";
        
        private IExtension extensionObject;
        
        public db_maze_block_asset()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="block_type", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint block_type
        {
            get
            {
                return this._block_type;
            }
            set
            {
                this._block_type = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="asset_file", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string asset_file
        {
            get
            {
                return this._asset_file;
            }
            set
            {
                this._asset_file = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="name", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_layout_template
    
    
    /// <summary>
    /// Mixes signed ZigZag members (id, x, y, type) with unsigned TwosComplement ones
    /// (idmaze_template, connect), so the DataFormat of each member must stay paired with its C#
    /// type.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_layout_template")]
    public class db_maze_layout_template : IExtensible
    {
        /// <summary>
        /// Unlike most ids in this file, this one is a signed int encoded with ZigZag. An id of 5
        /// goes on the wire as 10, and a reader that expected a plain varint would see 10.
        /// </summary>
        private int _id;
        
        private uint _idmaze_template;
        
        /// <summary>
        /// Coordinates are signed, so negative positions are representable: x = -5 is encoded as 9
        /// in a single byte. Nothing here bounds x or y.
        /// </summary>
        private int _x;
        
        private int _y;
        
        /// <summary>
        /// Read and written as a single uint; this class assigns no meaning to its bits or value.
        /// </summary>
        private uint _connect;
        
        /// <summary>
        /// Signed and ZigZag-encoded like id, x and y; 0 is the default and is not written.
        /// </summary>
        private int _type;
        
        private IExtension extensionObject;
        
        public db_maze_layout_template()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="idmaze_template", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idmaze_template
        {
            get
            {
                return this._idmaze_template;
            }
            set
            {
                this._idmaze_template = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="x", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get
            {
                return this._x;
            }
            set
            {
                this._x = value;
            }
        }
        
        [ProtoMember(4, IsRequired = false, Name="y", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int y
        {
            get
            {
                return this._y;
            }
            set
            {
                this._y = value;
            }
        }
        
        [ProtoMember(5, IsRequired = false, Name="connect", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint connect
        {
            get
            {
                return this._connect;
            }
            set
            {
                this._connect = value;
            }
        }
        
        [ProtoMember(6, IsRequired = false, Name="type", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_object_setting
    
    
    /// <summary>
    /// The three ratio members are separate uint fields 4 to 6. This class neither sums nor
    /// normalizes them, and all three may be 0.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_object_setting")]
    public class db_maze_object_setting : IExtensible
    {
        /// <summary>
        /// Signed ZigZag id, unlike the unsigned idsetting and idresource next to it. Changing any
        /// of them to the other signedness would change their encoding.
        /// </summary>
        private int _id;
        
        private uint _idsetting;
        
        private uint _idresource;
        
        private uint _ratio_1;
        
        private uint _ratio_2;
        
        private uint _ratio_3;
        
        private IExtension extensionObject;
        
        public db_maze_object_setting()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="idsetting", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idsetting
        {
            get
            {
                return this._idsetting;
            }
            set
            {
                this._idsetting = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="idresource", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idresource
        {
            get
            {
                return this._idresource;
            }
            set
            {
                this._idresource = value;
            }
        }
        
        /// <summary>
        /// Fields 4, 5 and 6 hold ratio_1, ratio_2 and ratio_3 in order. Swapping the numbers would
        /// silently swap their values when older data is read.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="ratio_1", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint ratio_1
        {
            get
            {
                return this._ratio_1;
            }
            set
            {
                this._ratio_1 = value;
            }
        }
        
        [ProtoMember(5, IsRequired = false, Name="ratio_2", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint ratio_2
        {
            get
            {
                return this._ratio_2;
            }
            set
            {
                this._ratio_2 = value;
            }
        }
        
        [ProtoMember(6, IsRequired = false, Name="ratio_3", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint ratio_3
        {
            get
            {
                return this._ratio_3;
            }
            set
            {
                this._ratio_3 = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_resource
    
    
    [Serializable, ProtoContract(Name="db_maze_resource")]
    public class db_maze_resource : IExtensible
    {
        /// <summary>
        /// The explicit default(uint) initializer is just 0, which matches the DefaultValue on the
        /// id property, so an absent field 1 and an id of 0 read back the same.
        /// </summary>
        private uint _id = default(uint);
        
        private string _desc = "";
        
        private int _type;
        
        private IExtension extensionObject;
        
        public db_maze_resource()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="desc", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }
        
        /// <summary>
        /// type is a signed ZigZag int here and also in db_maze_resource_item, so a value copied
        /// between the two keeps the same encoding.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="type", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_resource_item
    
    
    /// <summary>
    /// Mixes unsigned varints (id, idresource, rnd_ratio), signed ZigZag ints (type, idtemplate,
    /// param0) and two text members. Each ProtoMember format must stay matched to its C# type for
    /// older data to decode.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_resource_item")]
    public class db_maze_resource_item : IExtensible
    {
        private uint _id = default(uint);
        
        private uint _idresource;
        
        private int _type;
        
        /// <summary>
        /// idtemplate is signed and ZigZag-encoded, whereas idresource above is unsigned. A value
        /// of 7 is written as 14 here and as 7 in idresource.
        /// </summary>
        private int _idtemplate;
        
        private int _param0;
        
        /// <summary>
        /// The min and max expressions are carried as opaque text. Nothing here parses them,
        /// evaluates them or checks that min is not above max, and an empty expression is not
        /// written.
        /// </summary>
        private string _param1_min_expr  = "";
        
        private string _param1_max_expr  = "";
        
        /// <summary>
        /// Unsigned ratio with no bound checked in this class. The value 0 is the default and is
        /// therefore not sent.
        /// </summary>
        private uint _rnd_ratio;
        
        private IExtension extensionObject;
        
        public db_maze_resource_item()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="idresource", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idresource
        {
            get
            {
                return this._idresource;
            }
            set
            {
                this._idresource = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="type", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        [ProtoMember(4, IsRequired = false, Name="idtemplate", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int idtemplate
        {
            get
            {
                return this._idtemplate;
            }
            set
            {
                this._idtemplate = value;
            }
        }
        
        [ProtoMember(5, IsRequired = false, Name="param0", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int param0
        {
            get
            {
                return this._param0;
            }
            set
            {
                this._param0 = value;
            }
        }
        
        [ProtoMember(6, IsRequired = false, Name="param1_min_expr", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string param1_min_expr
        {
            get
            {
                return this._param1_min_expr;
            }
            set
            {
                this._param1_min_expr = value;
            }
        }
        
        [ProtoMember(7, IsRequired = false, Name="param1_max_expr", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string param1_max_expr
        {
            get
            {
                return this._param1_max_expr;
            }
            set
            {
                this._param1_max_expr = value;
            }
        }
        
        [ProtoMember(8, IsRequired = false, Name="rnd_ratio", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint rnd_ratio
        {
            get
            {
                return this._rnd_ratio;
            }
            set
            {
                this._rnd_ratio = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_template_block_setting
    
    
    /// <summary>
    /// Pairs an idsetting with a block_type, a rnd_ratio and an idresource. The id and block_type
    /// are signed ZigZag, while idsetting, rnd_ratio and idresource are unsigned varints.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_template_block_setting")]
    public class db_maze_template_block_setting : IExtensible
    {
        private int _id;
        
        private uint _idsetting;
        
        /// <summary>
        /// Signed with ZigZag here, whereas db_maze_block_asset.block_type is unsigned. A negative
        /// value such as -1 (encoded as 1) can be sent here but has no uint equivalent there.
        /// </summary>
        private int _block_type;
        
        private uint _rnd_ratio;
        
        private uint _idresource;
        
        private IExtension extensionObject;
        
        public db_maze_template_block_setting()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="idsetting", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idsetting
        {
            get
            {
                return this._idsetting;
            }
            set
            {
                this._idsetting = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="block_type", DataFormat=DataFormat.ZigZag), System.ComponentModel.DefaultValue(default(int))]
        public int block_type
        {
            get
            {
                return this._block_type;
            }
            set
            {
                this._block_type = value;
            }
        }
        
        [ProtoMember(4, IsRequired = false, Name="rnd_ratio", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint rnd_ratio
        {
            get
            {
                return this._rnd_ratio;
            }
            set
            {
                this._rnd_ratio = value;
            }
        }
        
        [ProtoMember(5, IsRequired = false, Name="idresource", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idresource
        {
            get
            {
                return this._idresource;
            }
            set
            {
                this._idresource = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_worship_exchange
    
    
    /// <summary>
    /// Holds four parallel groups of idtreasureN, param0_N and param1_N at fields 2–4, 5–7, 8–10
    /// and 11–13, followed by weight at field 14. Every member is an unsigned varint.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_worship_exchange")]
    public class db_maze_worship_exchange : IExtensible
    {
        private uint _id;
        
        /// <summary>
        /// A group whose three members are all 0 produces no bytes on the wire, so an unused slot
        /// costs nothing. After reading, it is indistinguishable from a slot that was never set.
        /// </summary>
        private uint _idtreasure1;
        
        private uint _param0_1;
        
        private uint _param1_1;
        
        private uint _idtreasure2;
        
        private uint _param0_2;
        
        private uint _param1_2;
        
        private uint _idtreasure3;
        
        private uint _param0_3;
        
        private uint _param1_3;
        
        private uint _idtreasure4;
        
        private uint _param0_4;
        
        private uint _param1_4;
        
        private uint _weight;
        
        private IExtension extensionObject;
        
        public db_maze_worship_exchange()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="idtreasure1", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure1
        {
            get
            {
                return this._idtreasure1;
            }
            set
            {
                this._idtreasure1 = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="param0_1", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param0_1
        {
            get
            {
                return this._param0_1;
            }
            set
            {
                this._param0_1 = value;
            }
        }
        
        [ProtoMember(4, IsRequired = false, Name="param1_1", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param1_1
        {
            get
            {
                return this._param1_1;
            }
            set
            {
                this._param1_1 = value;
            }
        }
        
        [ProtoMember(5, IsRequired = false, Name="idtreasure2", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure2
        {
            get
            {
                return this._idtreasure2;
            }
            set
            {
                this._idtreasure2 = value;
            }
        }
        
        [ProtoMember(6, IsRequired = false, Name="param0_2", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param0_2
        {
            get
            {
                return this._param0_2;
            }
            set
            {
                this._param0_2 = value;
            }
        }
        
        [ProtoMember(7, IsRequired = false, Name="param1_2", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param1_2
        {
            get
            {
                return this._param1_2;
            }
            set
            {
                this._param1_2 = value;
            }
        }
        
        [ProtoMember(8, IsRequired = false, Name="idtreasure3", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure3
        {
            get
            {
                return this._idtreasure3;
            }
            set
            {
                this._idtreasure3 = value;
            }
        }
        
        [ProtoMember(9, IsRequired = false, Name="param0_3", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param0_3
        {
            get
            {
                return this._param0_3;
            }
            set
            {
                this._param0_3 = value;
            }
        }
        
        [ProtoMember(10, IsRequired = false, Name="param1_3", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param1_3
        {
            get
            {
                return this._param1_3;
            }
            set
            {
                this._param1_3 = value;
            }
        }
        
        [ProtoMember(11, IsRequired = false, Name="idtreasure4", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure4
        {
            get
            {
                return this._idtreasure4;
            }
            set
            {
                this._idtreasure4 = value;
            }
        }
        
        [ProtoMember(12, IsRequired = false, Name="param0_4", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param0_4
        {
            get
            {
                return this._param0_4;
            }
            set
            {
                this._param0_4 = value;
            }
        }
        
        [ProtoMember(13, IsRequired = false, Name="param1_4", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint param1_4
        {
            get
            {
                return this._param1_4;
            }
            set
            {
                this._param1_4 = value;
            }
        }
        
        /// <summary>
        /// Field 14 is the highest number used. Every number up to 15 fits a one-byte key ((14
        /// &lt;&lt; 3) | 0 = 0x70), while a member numbered 16 or more would need a two-byte key.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name="weight", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                this._weight = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_maze_worship_info
    
    
    /// <summary>
    /// Three members: two unsigned varints and one text field. An instance with gen_id 0 and text
    /// "" still writes field 1 if id is non-zero.
    /// </summary>
    [Serializable, ProtoContract(Name="db_maze_worship_info")]
    public class db_maze_worship_info : IExtensible
    {
        private uint _id;
        
        /// <summary>
        /// Separate from id and unsigned. No relationship between the two ids is enforced by this
        /// class.
        /// </summary>
        private uint _gen_id;
        
        private string _text  = "";
        
        private IExtension extensionObject;
        
        public db_maze_worship_info()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [ProtoMember(2, IsRequired = false, Name="gen_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint gen_id
        {
            get
            {
                return this._gen_id;
            }
            set
            {
                this._gen_id = value;
            }
        }
        
        [ProtoMember(3, IsRequired = false, Name="text", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
    
    #region db_meditation_exp
    
    
    /// <summary>
    /// Two uint members. A row with id 0 and exp 0 serializes to an empty payload, because both
    /// equal their declared defaults and are skipped.
    /// </summary>
    [Serializable, ProtoContract(Name="db_meditation_exp")]
    public class db_meditation_exp : IExtensible
    {
        private uint _id;
        
        private uint _exp;
        
        private IExtension extensionObject;
        
        public db_meditation_exp()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// exp is an unsigned varint, so values up to uint.MaxValue round-trip. For example, 100000
        /// takes three bytes after the key byte 0x10.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="exp", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get
            {
                return this._exp;
            }
            set
            {
                this._exp = value;
            }
        }
        /// <summary>
        /// Same lazy extension-store lookup as in every contract in this file: it only allocates
        /// when createIfMissing is true, and keeps the result in extensionObject for later calls.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    #endregion
}
