/*
 * Carries one support record for a craft: two user ids, three display strings, a server number,
 * two bonus amounts, a signed battle status, a craft type, a turn and a craft id, serialized by
 * protobuf-net under field numbers 1 to 12. Strings default to "" and numbers to 0, and any field
 * at its default is left out on output. A nested BATTLE_STATUS enum names status values, but
 * battle_status itself is stored as a plain int, so callers convert between them with a cast.
 * Unknown fields survive a read and re-write through the extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_support")]
  public class db_craft_support : global::ProtoBuf.IExtensible
  {
    private ulong _iduser = default(ulong);
    private ulong _idother = default(ulong);
    /// <summary>
    /// The three strings start as "" rather than null, so a message that lacks field 3, 4 or 5
    /// still yields an empty string; a caller who assigns null is not stopped by the setter.
    /// </summary>
    private string _other_name = "";
    private string _channel_name = "";
    private string _server_name = "";
    /// <summary>
    /// server_sid is an unsigned number kept beside server_name; nothing here ties the two together
    /// or checks that they agree.
    /// </summary>
    private uint _server_sid = default(uint);
    /// <summary>
    /// money_bonus and diamond_bonus are separate unsigned amounts, fields 7 and 11; their field
    /// numbers do not have to be adjacent, only unique.
    /// </summary>
    private uint _money_bonus = default(uint);
    /// <summary>
    /// Signed because its wire format is ZigZag; it is not typed as BATTLE_STATUS, so any int,
    /// including 0, can be stored.
    /// </summary>
    private int _battle_status = default(int);
    private uint _craft_type = default(uint);
    private uint _turn = default(uint);
    private uint _diamond_bonus = default(uint);
    private uint _idcraft = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }

    /// <summary>
    /// DataFormat Default for a string means length-prefixed UTF-8, so an empty name costs nothing
    /// because it is omitted as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"other_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string other_name
    {
      get { return _other_name; }
      set { _other_name = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_name
    {
      get { return _channel_name; }
      set { _channel_name = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string server_name
    {
      get { return _server_name; }
      set { _server_name = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint server_sid
    {
      get { return _server_sid; }
      set { _server_sid = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"money_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money_bonus
    {
      get { return _money_bonus; }
      set { _money_bonus = value; }
    }

    /// <summary>
    /// ZigZag maps 0 to 0, -1 to 1, 1 to 2 and -2 to 3, so small negatives stay one byte, whereas a
    /// negative int under TwosComplement would take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_status", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_status
    {
      get { return _battle_status; }
      set { _battle_status = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"diamond_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_bonus
    {
      get { return _diamond_bonus; }
      set { _diamond_bonus = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the lazily created extension store; with createIfMissing false it may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// The enum is nested in the class and named BATTLE_STATUS for schema tools; a cast such as
    /// (BATTLE_STATUS)battle_status gives WIN for 2, while the field default 0 maps to no named
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BATTLE_STATUS")]
    public enum BATTLE_STATUS
    {
            
      /// <summary>
      /// Each ProtoEnum Value repeats the C# constant; the two must stay equal, or the name and
      /// number seen by the serializer would differ from the code.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=1)]
      UNKNOWN = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WIN", Value=2)]
      WIN = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=3)]
      FAIL = 3,
            
      /// <summary>
      /// BATTLE_STATUS_NUMBER holds 4, the value after FAIL; it is declared like the other members
      /// and can be stored in battle_status the same way.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_STATUS_NUMBER", Value=4)]
      BATTLE_STATUS_NUMBER = 4
    }
  
  }

}
