/*
 * Declares the protobuf-net contract Cross, which holds no data fields and scopes the MATCHTYPE
 * enum of five wire values plus alias names, with the same extension hook as Craft.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Text;
  using global::ProtoBuf;
  [global::ProtoBuf.ProtoContract(Name=@"Cross")]
  [global::System.Serializable]
  public class Cross : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Only the five members that carry ProtoEnum attributes have wire names; the aliases below
    /// reuse their values and add no new ones.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MATCHTYPE")]
    public enum MATCHTYPE
    {

      [global::ProtoBuf.ProtoEnum(Name=@"CRAFT", Value=1)]
      CRAFT = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"NATION", Value=2)]
      NATION = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"CRAFT_WORLD", Value=3)]
      CRAFT_WORLD = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"CRAFT_TACTIC", Value=4)]
      CRAFT_TACTIC = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAMFIGHT", Value=5)]
      TEAMFIGHT = 5,

      // The screens' names: the normal (local) tournament and its world arena are CRAFT; the
      // formation (zhenxing) tournament, its peak and dark underground arena are CRAFT_TACTIC.
      MATCHTYPE_NORMAL = CRAFT, MATCHTYPE_LOCAL_CRAFT = CRAFT, WorldArena = CRAFT,
      /// <summary>
      /// Because these aliases equal CRAFT or CRAFT_TACTIC, a switch cannot have separate cases for
      /// PEAK and CRAFT_TACTIC (duplicate case label), and ToString on value 4 may print any of its
      /// five names.
      /// </summary>
      MATCHTYPE_ZHENXING = CRAFT_TACTIC, MATCHTYPE_HW_CRAFT = CRAFT_TACTIC, PEAK = CRAFT_TACTIC, DarkUndergroundArena = CRAFT_TACTIC
    }
    /// <summary>
    /// Same lazy extension hook as in Craft, bound to this class's own extensionObject field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
