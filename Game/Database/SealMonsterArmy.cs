/*
 * Client-side wrapper over the stored seal-monster army record, adding only a constructor.
 */
using UnityEngine;
using game.net.data;
using game.net;
using game.net.data.StoC;
using JSProtoBuf;

namespace Database
{
    public class SealMonsterArmy : _character_sealmonster_army
    {

        #region SealMonsterArmy

        public SealMonsterArmy()
        {

        }

       
        #endregion

    }
}
