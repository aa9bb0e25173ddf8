using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using dbdata;

/// <summary>
/// Protocol buffer serializer for slot game data
/// </summary>
public sealed partial class DBTSerializer2 : TypeModel
{
    
    /// <summary>
    /// Key-value pairs of serializable game objects and their ID
    /// </summary>
    static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type,int>()
    {
            {typeof(DULE), 1} 
          , { typeof(DSLE), 2 }
          , { typeof(Cell), 3 }
          , { typeof(CheckLine), 4 }
          , { typeof(SpeedLine), 5 }
          , { typeof(WinLineType), 6 }
          , { typeof(ULE), 7 }
          , { typeof(PTable), 8 }
          , { typeof(SLE), 9 }
          , { typeof(SpeedLineExtra), 10 }
          , { typeof(SpeedlineExtraType), 11 }
          , { typeof(ScatterType), 12 }
          , { typeof(CheckLineType), 13 }
          , { typeof(SpeedLineType), 14 }
          , { typeof(Payline), 15 }
          , { typeof(PaidLines), 16 }
          , { typeof(paylineSide), 17 }
          , { typeof(paylineDirection), 18 }
          , { typeof(spinData), 19 }
          , { typeof(CellCoords), 20 }
          , { typeof(Animation), 21 }
          , { typeof(AnimationPriority), 22 }
          , { typeof(AnimationHolder), 23 }
          , { typeof(SlotInstance), 24 }
          , { typeof(GameFont), 25 }
          , { typeof(FontSet), 26 }
    };

}
