/*
 * Holds a static map from Type to int for this protobuf-net TypeModel.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Readonly fixes only the reference; entries can still change.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;
}
