/*
 * Adapters let an untyped caller read battle-report enum values: each takes a boxed value or null,
 * unboxes it to its enum type (using that enum's default for null), and passes it with the reader
 * to that type's Read overload, returning the result boxed.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using static game.net.data.StoC.BattleReport;

public sealed partial class PBSerializer2 : TypeModel
{
    
	/// <summary>
	/// The cast unboxes, so a non-null value of another type throws InvalidCastException before
	/// Read runs.
	/// </summary>
	internal static object _515(object value, ProtoReader reader) { return Read(value != null ? (ResultStatus)value : default(ResultStatus), reader); }
	internal static object _517(object value, ProtoReader reader) { return Read(value != null ? (BattleType)value : default(BattleType), reader); }
	internal static object _523(object value, ProtoReader reader) { return Read(value != null ? (GameTurn.Action.ActionType)value : default(GameTurn.Action.ActionType), reader); }
	internal static object _524(object value, ProtoReader reader) { return Read(value != null ? (GameTurn.Action.LegionSide)value : default(GameTurn.Action.LegionSide), reader); }
    internal static object _525(object value, ProtoReader reader) { return Read(value != null ? (GameTurn.Action.BuffOperationType)value : default(GameTurn.Action.BuffOperationType), reader); }
}
