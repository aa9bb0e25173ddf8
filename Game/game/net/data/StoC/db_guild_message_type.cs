/*
 * Describes one record of a uint id and five strings, serialized by protobuf-net under tags 1 to
 * 6. The strings are written as length-prefixed UTF-8 and each starts as "", so an absent tag
 * leaves an empty string rather than null. An empty string equals the declared default and is not
 * written.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_message_type")]
  public class db_guild_message_type : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    private string _type_desc = "";
    [ProtoMember(2, IsRequired = false, Name=@"type_desc", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string type_desc
    {
      get {return _type_desc;}
      set {_type_desc = value;}
    }

    /// <summary>
    /// Held as text only; this class does no formatting or substitution with the str*_type fields.
    /// </summary>
    private string _message = "";
    [ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string message
    {
      get {return _message;}
      set {_message = value;}
    }

    /// <summary>
    /// str1_type, str2_type and str3_type are three independent strings under tags 4 to 6, with
    /// nothing here tying their values to message.
    /// </summary>
    private string _str1_type = "";
    [ProtoMember(4, IsRequired = false, Name=@"str1_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string str1_type
    {
      get {return _str1_type;}
      set {_str1_type = value;}
    }

    private string _str2_type = "";
    [ProtoMember(5, IsRequired = false, Name=@"str2_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string str2_type
    {
      get {return _str2_type;}
      set {_str2_type = value;}
    }

    private string _str3_type = "";
    [ProtoMember(6, IsRequired = false, Name=@"str3_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string str3_type
    {
      get {return _str3_type;}
      set {_str3_type = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
