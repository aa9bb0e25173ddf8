/*
 * Holds the settings of one festival lottery: a festival id, an item count, four signed limits and
 * free counts, start and end timestamps and two template ids, serialized by protobuf-net under
 * field numbers 1 to 10. The four signed values use ZigZag and the unsigned ones plain varints.
 * Every field starts at 0 and is omitted from output while 0, so a reader sees a missing limit as
 * 0. The class does no validation, so the relation between limits and free counts or between start
 * and end is up to the caller.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_game_festival_lottery_setting")]
  public class db_game_festival_lottery_setting : global::ProtoBuf.IExtensible
  {
    private uint _idfestival = default(uint);
    /// <summary>
    /// item_num is an unsigned count; 0 is both the default and what an absent field reads as.
    /// </summary>
    private uint _item_num = default(uint);
    /// <summary>
    /// The two limits and two free counts are signed ints, so negative values can be stored and
    /// sent.
    /// </summary>
    private int _random_time_limit = default(int);
    private int _free_random_time = default(int);
    private int _draw_time_limit = default(int);
    private int _free_draw_time = default(int);
    /// <summary>
    /// start_timestamp and end_timestamp are stored as raw uints with no unit or ordering check; an
    /// end before the start is accepted as is.
    /// </summary>
    private uint _start_timestamp = default(uint);
    private uint _end_timestamp = default(uint);
    /// <summary>
    /// The two template ids are plain unsigned numbers; nothing here resolves them to any other
    /// object.
    /// </summary>
    private uint _draw_time_buy_template = default(uint);
    private uint _random_time_buy_template = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idfestival", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfestival
    {
      get { return _idfestival; }
      set { _idfestival = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_num
    {
      get { return _item_num; }
      set { _item_num = value; }
    }

    /// <summary>
    /// With ZigZag, a limit of -1 is sent as the varint 1 and a limit of 3 as 6, each in a single
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"random_time_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int random_time_limit
    {
      get { return _random_time_limit; }
      set { _random_time_limit = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"free_random_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int free_random_time
    {
      get { return _free_random_time; }
      set { _free_random_time = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"draw_time_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int draw_time_limit
    {
      get { return _draw_time_limit; }
      set { _draw_time_limit = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"free_draw_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int free_draw_time
    {
      get { return _free_draw_time; }
      set { _free_draw_time = value; }
    }

    /// <summary>
    /// As unsigned varints, timestamps up to 4294967295 fit; a value that large takes five bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_timestamp
    {
      get { return _start_timestamp; }
      set { _start_timestamp = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"end_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_timestamp
    {
      get { return _end_timestamp; }
      set { _end_timestamp = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"draw_time_buy_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint draw_time_buy_template
    {
      get { return _draw_time_buy_template; }
      set { _draw_time_buy_template = value; }
    }

    /// <summary>
    /// Field 10 is the highest number in use here; later fields must take a number not yet used.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"random_time_buy_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint random_time_buy_template
    {
      get { return _random_time_buy_template; }
      set { _random_time_buy_template = value; }
    }

    /// <summary>
    /// Null until unrecognised fields are read; protobuf-net then stores and re-emits them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
