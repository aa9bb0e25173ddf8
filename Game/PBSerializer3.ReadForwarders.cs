/*
 * Routes untyped read calls to strongly typed Read overloads for a set of nested Operate types,
 * with one static forwarding method per type. Each method takes the current value as object plus a
 * ProtoReader, converts the value to its target type, and returns what the matching Read overload
 * produces, typed as object. When no current value is supplied, the type's default is passed
 * instead, so the same overload still runs with the same reader.
 */
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// A non-null value must already be of this Operate type at run time. Any other type makes the
    /// cast throw InvalidCastException before the reader is touched.
    /// </summary>
    internal static object _816(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCFirstOrderBonus_0x703.Operate) value, reader);
        }
        // A null value becomes default of the Operate type. The argument's static type stays the
        // same, so the compiler still binds this call to the same Read overload as the cast
        // branch.
        return Read(default(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate), reader);
    }

    internal static object _817(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate), reader);
    }

    internal static object _818(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCBuyHuangyueying_0x705.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate), reader);
    }

    internal static object _819(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate), reader);
    }

    internal static object _820(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate), reader);
    }

    /// <summary>
    /// As in every method here, only the cast target and the default type choose the overload. The
    /// reader is passed through unchanged.
    /// </summary>
    internal static object _821(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate), reader);
    }

    internal static object _822(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCGameEventInfos_0x709.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCGameEventInfos_0x709.Operate), reader);
    }

    internal static object _823(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate), reader);
    }

    internal static object _824(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate), reader);
    }

    /// <summary>
    /// The ProtoReader is forwarded untouched. Any state it holds after the call comes from the
    /// Read overload alone.
    /// </summary>
    internal static object _826(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate) value, reader);
        }
        return Read(default(game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate), reader);
    }
}
