/*
 * Declares the protobuf-net contract named Craft, which has no data fields of its own and serves
 * mainly to scope two enums: STATUS with 15 numbered states and TYPE with five kinds. Implementing
 * IExtensible lets the library keep fields it does not recognise in extensionObject when a Craft
 * message is read.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Text;
  using global::ProtoBuf;
  [global::ProtoBuf.ProtoContract(Name=@"Craft")]
  [global::System.Serializable]
  public class Craft : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Values run 1 to 15 with no 0 member, so default(STATUS) is 0 and matches no name; CLOSE is
    /// 1, the L_ states take 2 to 7 and the R_ states 8 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
    public enum STATUS
    {

      [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=1)]
      CLOSE = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"L_SIGN", Value=2)]
      L_SIGN = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"L_PREPARE", Value=3)]
      L_PREPARE = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"L_TRIALA", Value=4)]
      L_TRIALA = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"L_TRIALB", Value=5)]
      L_TRIALB = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"L_KNOCKOUT", Value=6)]
      L_KNOCKOUT = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"L_RESULT", Value=7)]
      L_RESULT = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"R_SIGN", Value=8)]
      R_SIGN = 8,

      [global::ProtoBuf.ProtoEnum(Name=@"R_PREPARE", Value=9)]
      R_PREPARE = 9,

      [global::ProtoBuf.ProtoEnum(Name=@"R_TRIALA", Value=10)]
      R_TRIALA = 10,

      [global::ProtoBuf.ProtoEnum(Name=@"R_TRIALB", Value=11)]
      R_TRIALB = 11,

      [global::ProtoBuf.ProtoEnum(Name=@"R_KNOCKOUT", Value=12)]
      R_KNOCKOUT = 12,

      [global::ProtoBuf.ProtoEnum(Name=@"R_TURNEND", Value=13)]
      R_TURNEND = 13,

      [global::ProtoBuf.ProtoEnum(Name=@"R_RESULT", Value=14)]
      R_RESULT = 14,

      [global::ProtoBuf.ProtoEnum(Name=@"R_END", Value=15)]
      R_END = 15
    }

    /// <summary>
    /// Values run 1 to 5 with no 0 member, so an unset TYPE field in C# holds 0, which none of the
    /// names match.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
    public enum TYPE
    {

      [global::ProtoBuf.ProtoEnum(Name=@"LOCAL", Value=1)]
      LOCAL = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"REMOTE", Value=2)]
      REMOTE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"WORLD", Value=3)]
      WORLD = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"TACTIC_LOCAL", Value=4)]
      TACTIC_LOCAL = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"TACTIC_REMOTE", Value=5)]
      TACTIC_REMOTE = 5
    }
    /// <summary>
    /// An explicit interface member, reachable only through an IExtensible reference; it passes the
    /// field by ref so the library can store a newly created extension object in it when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
