using System;

namespace game.net.data.StoC
{
  /// <summary>
  /// Tags a message class with its name and opcode, as in [TypeKey("SCGetVipReward", 0x176u)].
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, Inherited = false)]
  public sealed class TypeKeyAttribute : Attribute
  {
    readonly string _name;
    readonly uint _key;

    public TypeKeyAttribute(string name, uint key)
    {
      this._name = name;
      this._key = key;
    }
  }
}
