/*
 * Maps the db_chest_model protobuf message onto a class: an unsigned id at tag 1, then name and
 * three model strings at tags 2 to 5. The three model fields are independent strings. The class
 * neither requires any of them to be set nor checks what they contain.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_chest_model")]
public class db_chest_model : global::ProtoBuf.IExtensible
{
  public db_chest_model() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// model0, model1 and model2 start as "", so a reader never gets null for a tag that was absent.
  /// </summary>
  private string _model0 = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"model0", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string model0
  {
    get { return _model0; }
    set { _model0 = value; }
  }
  private string _model1 = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"model1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string model1
  {
    get { return _model1; }
    set { _model1 = value; }
  }
  private string _model2 = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"model2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string model2
  {
    get { return _model2; }
    set { _model2 = value; }
  }
  /// <summary>
  /// Holds tags outside 1 to 5 so they are written back unchanged.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
