/*
 * A single seal-monster troop slot. It keeps no progress of its own: each accessor passes its
 * idtroop (the slot index, 1 to 6) to the character's SealMonsterInfo. The template, name and
 * difficulty lookups take the troop id stored for that slot and read that troop from campaign 268.
 * Only the scene mesh and the army list are held locally.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net.data;
using game.net;
using game.net.data.StoC;
using JSProtoBuf;

namespace Database
{
    public class SealMonsterTroop
    {
        public UnityEngine.GameObject mesh;

        /// <summary>
        /// The slot index used with SealMonsterInfo's indexed getters and setters, not a template
        /// id.
        /// </summary>
        public byte idtroop;
        public List<SealMonsterArmy> m_armys = new List<SealMonsterArmy>();

        #region SealMonsterTroop

        public SealMonsterTroop()
        {

        }

        public bool finish()
        {
            return Global.character_.sealmonsterinfo.getFinish( idtroop );
        }

        public void setFinish(bool bfinish)
        {
            Global.character_.sealmonsterinfo.setFinish( idtroop, bfinish );
        }

        /// <summary>
        /// Requires campaign 268 to be loaded; getName and getDifficulty follow the same lookup
        /// path and need it too.
        /// </summary>
        public _campaign_troop getTemplate()
        {
            byte subid = Global.character_.sealmonsterinfo.getTroopid(idtroop);
            _campaign campaign = (_campaign)Global.getTemplate("campaign", 268 );
            _campaign_troop cpt = (_campaign_troop)campaign.m_troops[subid];
            return cpt;
        }

        public uint getCD()
        {
            return Global.character_.sealmonsterinfo.getCD(idtroop);
        }

        public void setCD(uint cd)
        {
            Global.character_.sealmonsterinfo.setCD(idtroop, cd);
        }

        public UInt16 getTimes()
        {
            return Global.character_.sealmonsterinfo.getTimes(idtroop);
        }

        public void setTimes(UInt16 times)
        {
            Global.character_.sealmonsterinfo.setTimes(idtroop, times);
        }
        
        /// <summary>
        /// Reads the current count and writes it back plus one, in two separate calls.
        /// </summary>
        public void addTimes()
        {
            Global.character_.sealmonsterinfo.setTimes(idtroop, (UInt16)(getTimes() + 1));
        }

        public String getName()
        {
            byte subid = Global.character_.sealmonsterinfo.getTroopid(idtroop);
            _campaign campaign = (_campaign)Global.getTemplate("campaign", 268);
            _campaign_troop cpt = (_campaign_troop)campaign.m_troops[subid];
            return cpt.name;
        }


        public sbyte getDifficulty()
        {
            byte subid = Global.character_.sealmonsterinfo.getTroopid(idtroop);
            _campaign campaign = (_campaign)Global.getTemplate("campaign", 268);
            _campaign_troop cpt = (_campaign_troop)campaign.m_troops[subid];
            return cpt.difficulty;
        }
       
        #endregion

    }
}
