/*
 * Declares protobuf-net message contracts in the game.net.data.StoC namespace, each a mutable
 * class whose private backing fields are exposed through get/set properties tagged with
 * ProtoMember field numbers. protobuf-net reads the ProtoContract and ProtoMember attributes to
 * map each property to a wire tag and an encoding. The classes hold no logic beyond that mapping.
 * Every class implements IExtensible through one extensionObject field, so fields with tags a
 * class does not declare are kept on a read and written back on the next write. No class refers to
 * another, so each can be changed on its own, as long as its tags and encodings stay in step with
 * whatever code reads or writes the same bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
  /// <summary>
  /// The Name string is the message name protobuf-net uses when it describes this contract, for
  /// example in an exported .proto schema. The wire format carries only tag numbers, so renaming
  /// the C# class alone does not change the bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_artifact_upgrade_advanced")]
  [Serializable]
  public class db_artifact_upgrade_advanced : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields start at 0, which matches each property's DefaultValue. A message that omits
    /// a tag therefore leaves that property at 0 after a read, the same as an explicit 0.
    /// </summary>
    private uint _level;
    private uint _need_exp;
    private uint _value;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Because IsRequired is false and DefaultValue is 0, protobuf-net writes nothing for this tag
    /// while level is 0. With TwosComplement a uint is a plain varint after the key byte 8 (tag 1,
    /// wire type 0): 5 takes one byte, while 300 takes the two bytes 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint level
    {
      get {
        return this._level;
      }
      set {
        this._level = value;
      }
    }
    
    /// <summary>
    /// The tag number, not the property's position in the class, identifies this value on the wire.
    /// Its key byte is 16. Changing the number would make bytes written under tag 2 land in the
    /// extension object instead of need_exp.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="need_exp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint need_exp
    {
      get {
        return this._need_exp;
      }
      set {
        this._need_exp = value;
      }
    }
    
    /// <summary>
    /// Inside this property's setter, the bare word value is the implicit setter parameter, and
    /// this._value is the backing field. The assignment is only unambiguous because the field is
    /// always reached through this.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint value
    {
      get {
        return this._value;
      }
      set {
        this._value = value;
      }
    }
    
    /// <summary>
    /// protobuf-net calls this explicit IExtensible member to store unknown fields while reading
    /// and to fetch them while writing. Extensible.GetExtensionObject creates the object only when
    /// createIfMissing is true. When it is false and nothing has been stored yet, the call returns
    /// the still-null field, so a message with no unknown tags allocates nothing extra.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Holds an id_exp_pool plus six uints arranged as min/max pairs under the names normal, lucky
  /// and very_lucky. Nothing in the class checks that a min is at most its max, so any such rule
  /// rests with the code that fills or reads the values.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_artifact_upgrade_advanced_exp")]
  [Serializable]
  public class db_artifact_upgrade_advanced_exp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field starts at 0, which equals every DefaultValue here. After a read, an omitted
    /// field and a sent 0 are therefore indistinguishable.
    /// </summary>
    private uint _id_exp_pool;
    private uint _minexp_normal;
    private uint _maxexp_normal;
    private uint _minexp_lucky;
    private uint _maxexp_lucky;
    private uint _minexp_very_lucky;
    private uint _maxexp_very_lucky;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// An instance whose seven properties are all 0, and which has no stored extension data,
    /// serializes to an empty byte sequence, because each member equals its DefaultValue and is
    /// skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id_exp_pool", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id_exp_pool
    {
      get {
        return this._id_exp_pool;
      }
      set {
        this._id_exp_pool = value;
      }
    }
    
    /// <summary>
    /// Tags 2 to 7 run normal, lucky, very_lucky, with min before max in each pair. It is the tags,
    /// not the property names, that fix which wire value fills which property.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="minexp_normal", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint minexp_normal
    {
      get {
        return this._minexp_normal;
      }
      set {
        this._minexp_normal = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="maxexp_normal", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint maxexp_normal
    {
      get {
        return this._maxexp_normal;
      }
      set {
        this._maxexp_normal = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="minexp_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint minexp_lucky
    {
      get {
        return this._minexp_lucky;
      }
      set {
        this._minexp_lucky = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="maxexp_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint maxexp_lucky
    {
      get {
        return this._maxexp_lucky;
      }
      set {
        this._maxexp_lucky = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 6, IsRequired=false, Name="minexp_very_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint minexp_very_lucky
    {
      get {
        return this._minexp_very_lucky;
      }
      set {
        this._minexp_very_lucky = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 7, IsRequired=false, Name="maxexp_very_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint maxexp_very_lucky
    {
      get {
        return this._maxexp_very_lucky;
      }
      set {
        this._maxexp_very_lucky = value;
      }
    }
    
    /// <summary>
    /// This works the same way as in the other contracts: the extension object is created lazily,
    /// and only when protobuf-net asks with createIfMissing set.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Same seven tags, names and encodings as db_artifact_upgrade_advanced_exp, under a different
  /// contract Name. protobuf matches fields by tag, not by message name, so bytes written from
  /// either class read into the other field for field. The two change together if that interchange
  /// is relied on.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_artifact_upgrade_advanced_exp_gold")]
  [Serializable]
  public class db_artifact_upgrade_advanced_exp_gold : global::ProtoBuf.IExtensible
  {
    private uint _id_exp_pool;
    private uint _minexp_normal;
    private uint _maxexp_normal;
    private uint _minexp_lucky;
    private uint _maxexp_lucky;
    private uint _minexp_very_lucky;
    private uint _maxexp_very_lucky;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Tag 1, written as a varint only when nonzero. The 0 default here comes both from the field
    /// initializer and from DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id_exp_pool", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id_exp_pool
    {
      get {
        return this._id_exp_pool;
      }
      set {
        this._id_exp_pool = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="minexp_normal", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint minexp_normal
    {
      get {
        return this._minexp_normal;
      }
      set {
        this._minexp_normal = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="maxexp_normal", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint maxexp_normal
    {
      get {
        return this._maxexp_normal;
      }
      set {
        this._maxexp_normal = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="minexp_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint minexp_lucky
    {
      get {
        return this._minexp_lucky;
      }
      set {
        this._minexp_lucky = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="maxexp_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint maxexp_lucky
    {
      get {
        return this._maxexp_lucky;
      }
      set {
        this._maxexp_lucky = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 6, IsRequired=false, Name="minexp_very_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint minexp_very_lucky
    {
      get {
        return this._minexp_very_lucky;
      }
      set {
        this._minexp_very_lucky = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 7, IsRequired=false, Name="maxexp_very_lucky", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint maxexp_very_lucky
    {
      get {
        return this._maxexp_very_lucky;
      }
      set {
        this._maxexp_very_lucky = value;
      }
    }
    
    /// <summary>
    /// Unknown tags read into a db_artifact_upgrade_advanced_exp_gold are kept here and written
    /// back on the next serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Mixes three encodings: uint members use TwosComplement, int members use ZigZag, and strings
  /// use the length-delimited default. Each member's DataFormat has to match what the other side of
  /// the wire expects for that tag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_buffer")]
  [Serializable]
  public class db_battle_buffer : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// The string fields start as "" rather than null. A read that omits tags 2 or 3 therefore
    /// leaves them as "", which matches DefaultValue(""). The setters do not reject null.
    /// </summary>
    private string _name = "";
    private string _desc = "";
    private int _type;
    private int _show_type;
    private int _stage_type;
    private uint _icon;
    private uint _sub_id;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    /// <summary>
    /// With DataFormat.Default a string is written as key byte 18 (tag 2, wire type 2), then a
    /// length varint, then the UTF-8 bytes. An empty name equals the DefaultValue and is not
    /// written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string name
    {
      get {
        return this._name;
      }
      set {
        this._name = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string desc
    {
      get {
        return this._desc;
      }
      set {
        this._desc = value;
      }
    }
    
    /// <summary>
    /// ZigZag maps signed values to unsigned before the varint: 0→0, -1→1, 1→2, -2→3. A small
    /// negative type therefore costs one byte instead of the ten a negative int takes under
    /// TwosComplement. This DefaultValue is an int 0 rather than the long 0 on the uint members;
    /// both mean the member is skipped when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int type
    {
      get {
        return this._type;
      }
      set {
        this._type = value;
      }
    }
    
    /// <summary>
    /// Same ZigZag rule as type. A varint 3 reads as -2 under ZigZag but as 3 under TwosComplement,
    /// so the format cannot change on one side alone.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="show_type", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int show_type
    {
      get {
        return this._show_type;
      }
      set {
        this._show_type = value;
      }
    }
    
    /// <summary>
    /// Also ZigZag. Any negative stage_type still costs only a few bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 6, IsRequired=false, Name="stage_type", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int stage_type
    {
      get {
        return this._stage_type;
      }
      set {
        this._stage_type = value;
      }
    }
    
    /// <summary>
    /// icon and sub_id are unsigned varints, tags 7 and 8, each skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 7, IsRequired=false, Name="icon", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint icon
    {
      get {
        return this._icon;
      }
      set {
        this._icon = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 8, IsRequired=false, Name="sub_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint sub_id
    {
      get {
        return this._sub_id;
      }
      set {
        this._sub_id = value;
      }
    }
    
    /// <summary>
    /// Unknown tags seen while reading a db_battle_buffer are kept here for the next write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Holds two uint ids, a name and a uint param. No link between idbuffer and any other contract
  /// is checked here.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_buffer_effect")]
  [Serializable]
  public class db_battle_buffer_effect : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _idbuffer;
    /// <summary>
    /// Starts as "", so an omitted tag 3 leaves name empty rather than null.
    /// </summary>
    private string _name = "";
    private uint _param;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="idbuffer", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint idbuffer
    {
      get {
        return this._idbuffer;
      }
      set {
        this._idbuffer = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string name
    {
      get {
        return this._name;
      }
      set {
        this._name = value;
      }
    }
    
    /// <summary>
    /// Tag 4 varint. A param of 0 is not written, and it reads back as 0 from the field
    /// initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="param", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint param
    {
      get {
        return this._param;
      }
      set {
        this._param = value;
      }
    }
    
    /// <summary>
    /// Holds any tags beyond 1 to 4 that a reader meets for this message.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Unlike most contracts here, id is a signed int encoded ZigZag. Changing it to uint would also
  /// mean switching to TwosComplement, and existing bytes would then decode differently: an id of
  /// -1 is written as varint 1 and would read back as 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_cd")]
  [Serializable]
  public class db_battle_cd : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// cd_time is stored exactly as received. This class applies no unit or scaling to it.
    /// </summary>
    private uint _cd_time;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="cd_time", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint cd_time
    {
      get {
        return this._cd_time;
      }
      set {
        this._cd_time = value;
      }
    }
    
    /// <summary>
    /// Same lazy extension storage as the other contracts.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Pairs two uint ids and a name with two float scale factors. Nothing in the class bounds the
  /// floats, so negative, zero or very large values pass through unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_effect")]
  [Serializable]
  public class db_battle_effect : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _area_type;
    private string _name = "";
    /// <summary>
    /// Both floats default to 0f, which is also their DefaultValue, so an omitted tag reads back as
    /// 0.
    /// </summary>
    private float _speed_scale;
    private float _mobile_scale;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="area_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint area_type
    {
      get {
        return this._area_type;
      }
      set {
        this._area_type = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string name
    {
      get {
        return this._name;
      }
      set {
        this._name = value;
      }
    }
    
    /// <summary>
    /// A FixedSize float is written as four little-endian IEEE 754 bytes under wire type 5. Its key
    /// byte is 37 (tag 4). For example, 1.5f is written as 00 00 C0 3F. A value equal to 0 is
    /// skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="speed_scale", DataFormat=global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float speed_scale
    {
      get {
        return this._speed_scale;
      }
      set {
        this._speed_scale = value;
      }
    }
    
    /// <summary>
    /// Same four-byte encoding under key byte 45 (tag 5). Every nonzero value costs the full five
    /// bytes, however small it is.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="mobile_scale", DataFormat=global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float mobile_scale
    {
      get {
        return this._mobile_scale;
      }
      set {
        this._mobile_scale = value;
      }
    }
    
    /// <summary>
    /// Preserves any unknown tags across a read and a write of db_battle_effect.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// The fields are declared with _type before _field, but the tags put field at 2 and type at 3.
  /// protobuf-net orders members by tag, so declaration order has no effect on the bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_field")]
  [Serializable]
  public class db_battle_field : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Both string fields start as "", which matches their DefaultValue.
    /// </summary>
    private string _type = "";
    private uint _field;
    private string _desc = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    /// <summary>
    /// Tag 2, an unsigned varint, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="field", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint field
    {
      get {
        return this._field;
      }
      set {
        this._field = value;
      }
    }
    
    /// <summary>
    /// Here type is a string, unlike the int type in db_battle_buffer and db_bonus_template. Code
    /// moving values between these contracts cannot assign one to the other directly.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string type
    {
      get {
        return this._type;
      }
      set {
        this._type = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string desc
    {
      get {
        return this._desc;
      }
      set {
        this._desc = value;
      }
    }
    
    /// <summary>
    /// Holds unknown tags for db_battle_field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Holds a signed ZigZag id and three unsigned limits. Zero is the default for every member and
  /// is never written, so a 0 limit and an absent one look the same after a read.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_report_storage")]
  [Serializable]
  public class db_battle_report_storage : global::ProtoBuf.IExtensible
  {
    private int _id;
    private uint _character_recent_limit;
    private uint _character_saved_limit;
    /// <summary>
    /// The class attaches no unit to store_period_length; the number is kept as sent.
    /// </summary>
    private uint _store_period_length;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// ZigZag id, so -1 goes on the wire as varint 1 and 1 as varint 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    /// <summary>
    /// Tags 2 to 4 are unsigned varints. A limit above 127 takes two bytes after the key, for
    /// example 200 is written as C8 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="character_recent_limit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint character_recent_limit
    {
      get {
        return this._character_recent_limit;
      }
      set {
        this._character_recent_limit = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="character_saved_limit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint character_saved_limit
    {
      get {
        return this._character_saved_limit;
      }
      set {
        this._character_saved_limit = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="store_period_length", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint store_period_length
    {
      get {
        return this._store_period_length;
      }
      set {
        this._store_period_length = value;
      }
    }
    
    /// <summary>
    /// Extension storage for unknown db_battle_report_storage tags.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Holds a uint id plus two strings, each defaulting to "" and skipped when empty.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_type")]
  [Serializable]
  public class db_battle_type : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private string _name = "";
    private string _desc = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Tag 1 varint. An id of 0 is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string name
    {
      get {
        return this._name;
      }
      set {
        this._name = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string desc
    {
      get {
        return this._desc;
      }
      set {
        this._desc = value;
      }
    }
    
    /// <summary>
    /// Keeps unknown db_battle_type tags for round-tripping.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Ten members: a ZigZag id plus nine unsigned values. battle_value is stored as sent. Nothing
  /// here computes it from, or keeps it consistent with, the eight other *_value members.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_value")]
  [Serializable]
  public class db_battle_value : global::ProtoBuf.IExtensible
  {
    private int _id;
    private uint _equip_value;
    /// <summary>
    /// The wire carries only tag 3. The name aritfact_value matters only where names are used, such
    /// as schema export or reflection, so it stays as written.
    /// </summary>
    private uint _aritfact_value;
    private uint _amulet_value;
    private uint _startech_value;
    private uint _spirit_value;
    private uint _general_value;
    private uint _armystar_value;
    private uint _devinestar_value;
    private uint _battle_value;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    /// <summary>
    /// Each *_value member is a separate unsigned varint, written only when nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="equip_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint equip_value
    {
      get {
        return this._equip_value;
      }
      set {
        this._equip_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="aritfact_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint aritfact_value
    {
      get {
        return this._aritfact_value;
      }
      set {
        this._aritfact_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="amulet_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint amulet_value
    {
      get {
        return this._amulet_value;
      }
      set {
        this._amulet_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="startech_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint startech_value
    {
      get {
        return this._startech_value;
      }
      set {
        this._startech_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 6, IsRequired=false, Name="spirit_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint spirit_value
    {
      get {
        return this._spirit_value;
      }
      set {
        this._spirit_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 7, IsRequired=false, Name="general_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint general_value
    {
      get {
        return this._general_value;
      }
      set {
        this._general_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 8, IsRequired=false, Name="armystar_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint armystar_value
    {
      get {
        return this._armystar_value;
      }
      set {
        this._armystar_value = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 9, IsRequired=false, Name="devinestar_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint devinestar_value
    {
      get {
        return this._devinestar_value;
      }
      set {
        this._devinestar_value = value;
      }
    }
    
    /// <summary>
    /// Tag 10 still fits in the one-byte key 80. Tags 1 to 15 take one key byte, so a member added
    /// past tag 15 costs two key bytes per occurrence.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 10, IsRequired=false, Name="battle_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint battle_value
    {
      get {
        return this._battle_value;
      }
      set {
        this._battle_value = value;
      }
    }
    
    /// <summary>
    /// Extension storage for db_battle_value.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Holds a ZigZag id and two strings. unlock is kept as an opaque string, and this class does not
  /// parse it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_value_category")]
  [Serializable]
  public class db_battle_value_category : global::ProtoBuf.IExtensible
  {
    private int _id;
    private string _name = "";
    /// <summary>
    /// Initialized to "" so an omitted tag 3 never leaves unlock null.
    /// </summary>
    private string _unlock = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string name
    {
      get {
        return this._name;
      }
      set {
        this._name = value;
      }
    }
    
    /// <summary>
    /// Length-delimited under key byte 26. An empty unlock is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="unlock", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string unlock
    {
      get {
        return this._unlock;
      }
      set {
        this._unlock = value;
      }
    }
    
    /// <summary>
    /// Keeps unknown db_battle_value_category tags.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Holds a ZigZag id, a desc and three FixedSize floats. Nothing here orders rank_b, rank_a and
  /// rank_s relative to one another.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_battle_value_rank")]
  [Serializable]
  public class db_battle_value_rank : global::ProtoBuf.IExtensible
  {
    private int _id;
    private string _desc = "";
    private float _rank_b;
    private float _rank_a;
    private float _rank_s;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string desc
    {
      get {
        return this._desc;
      }
      set {
        this._desc = value;
      }
    }
    
    /// <summary>
    /// Tags 3 to 5 each take five bytes when nonzero: a key byte of 29, 37 or 45, then four float
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="rank_b", DataFormat=global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float rank_b
    {
      get {
        return this._rank_b;
      }
      set {
        this._rank_b = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="rank_a", DataFormat=global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float rank_a
    {
      get {
        return this._rank_a;
      }
      set {
        this._rank_a = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="rank_s", DataFormat=global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float rank_s
    {
      get {
        return this._rank_s;
      }
      set {
        this._rank_s = value;
      }
    }
    
    /// <summary>
    /// Extension storage for db_battle_value_rank.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
  /// <summary>
  /// Combines a uint id, a ZigZag type, a string sub_type, a uint idtreasure_type and two ZigZag
  /// params. The class leaves how type, sub_type and the params relate to the code that uses them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name="db_bonus_template")]
  [Serializable]
  public class db_bonus_template : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private int _type;
    private string _sub_type = "";
    private uint _idtreasure_type;
    /// <summary>
    /// param0 and param1 are signed. What a negative value means is left to the reader, and ZigZag
    /// keeps small negatives at one byte.
    /// </summary>
    private int _param0;
    private int _param1;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember((int) 1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint id
    {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 2, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int type
    {
      get {
        return this._type;
      }
      set {
        this._type = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 3, IsRequired=false, Name="sub_type", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string sub_type
    {
      get {
        return this._sub_type;
      }
      set {
        this._sub_type = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 4, IsRequired=false, Name="idtreasure_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
    public uint idtreasure_type
    {
      get {
        return this._idtreasure_type;
      }
      set {
        this._idtreasure_type = value;
      }
    }
    
    /// <summary>
    /// Example: param0 = -5 becomes ZigZag 9 and is written as key byte 40 followed by 09.
    /// </summary>
    [global::ProtoBuf.ProtoMember((int) 5, IsRequired=false, Name="param0", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int param0
    {
      get {
        return this._param0;
      }
      set {
        this._param0 = value;
      }
    }
    
    [global::ProtoBuf.ProtoMember((int) 6, IsRequired=false, Name="param1", DataFormat=global::ProtoBuf.DataFormat.ZigZag), DefaultValue((int) 0)]
    public int param1
    {
      get {
        return this._param1;
      }
      set {
        this._param1 = value;
      }
    }
    
    /// <summary>
    /// Unknown tags read into a db_bonus_template are kept here and written back on the next
    /// serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
  }
  
}
