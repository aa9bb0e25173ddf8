/*
 * Gives indexed access to the stored seal-monster record, which has six numbered copies each of
 * troop id, finish flag, cooldown and attempt count. Each get/set pair maps an index from 1 to 6
 * onto the matching field, so callers such as SealMonsterTroop can loop over slots. calcExp uses
 * the troop id in a slot to find a troop in campaign 268, then works out experience from the
 * sealmonster_exp table by difficulty and character level, scaled by the current buff's
 * percentage.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net.data;
using game.net;
using game.net.data.StoC;
using JSProtoBuf;

namespace Database
{
    public class SealMonsterInfo : _character_sealmonster_info
    {
        /// <summary>
        /// Six troop slots, one for each numbered field group.
        /// </summary>
        public SealMonsterTroop[] m_troops = new SealMonsterTroop[6];

        #region SealMonsterInfo
        
        public SealMonsterInfo()
            :base()
        {
                
        }
        
        /// <summary>
        /// Indexes outside 1..6 are ignored by all setters.
        /// </summary>
        public void setTroopid(byte idx, byte idtroop)
        {
            switch (idx)
            {
                case 1: troop1 = idtroop; break;
                case 2: troop2 = idtroop; break;
                case 3: troop3 = idtroop; break;
                case 4: troop4 = idtroop; break;
                case 5: troop5 = idtroop; break;
                case 6: troop6 = idtroop; break;
            }
        }

        /// <summary>
        /// An index outside 1..6 returns troop id 0.
        /// </summary>
        public byte getTroopid(byte idx)
        {
            byte id = 0;
            switch (idx)
            {
                case 1: id = troop1; break;
                case 2: id = troop2; break;
                case 3: id = troop3; break;
                case 4: id = troop4; break;
                case 5: id = troop5; break;
                case 6: id = troop6; break;
            }
            return id;
        }

        public void setFinish(byte idx, bool isfinish)
        {
            switch (idx)
            {
                case 1: finish1 = isfinish; break;
                case 2: finish2 = isfinish; break;
                case 3: finish3 = isfinish; break;
                case 4: finish4 = isfinish; break;
                case 5: finish5 = isfinish; break;
                case 6: finish6 = isfinish; break;
            }
        }

        /// <summary>
        /// An index outside 1..6 returns true, so that slot reads as finished.
        /// </summary>
        public bool getFinish(byte idx)
        {
            bool flag = true;
            switch (idx)
            {
                case 1: flag = finish1; break;
                case 2: flag = finish2; break;
                case 3: flag = finish3; break;
                case 4: flag = finish4; break;
                case 5: flag = finish5; break;
                case 6: flag = finish6; break;
            }
            return flag;
        }

        public void setCD(byte idx, uint cd)
        {
            switch (idx)
            {
                case 1: cd1 = cd; break;
                case 2: cd2 = cd; break;
                case 3: cd3 = cd; break;
                case 4: cd4 = cd; break;
                case 5: cd5 = cd; break;
                case 6: cd6 = cd; break;
            }
        }

        /// <summary>
        /// An index outside 1..6 returns cooldown 0; getTimes likewise returns 0.
        /// </summary>
        public uint getCD(byte idx)
        {
            uint cd = 0;
            switch (idx)
            {
                case 1: cd = cd1; break;
                case 2: cd = cd2; break;
                case 3: cd = cd3; break;
                case 4: cd = cd4; break;
                case 5: cd = cd5; break;
                case 6: cd = cd6; break;
            }
            return cd;
        }

        public void setTimes(byte idx, ushort time)
        {
            switch (idx)
            {
                case 1: times1 = time; break;
                case 2: times2 = time; break;
                case 3: times3 = time; break;
                case 4: times4 = time; break;
                case 5: times5 = time; break;
                case 6: times6 = time; break;
            }
        }

        public ushort getTimes(byte idx)
        {
            ushort time = 0;
            switch (idx)
            {
                case 1: time = times1; break;
                case 2: time = times2; break;
                case 3: time = times3; break;
                case 4: time = times4; break;
                case 5: time = times5; break;
                case 6: time = times6; break;
            }
            return time;
        }

        /// <summary>
        /// Returns 0 if campaign 268 or the slot's troop template is missing.
        /// </summary>
        public int calcExp(byte idx)
        {
            _campaign campaign = (_campaign)Global.getTemplate("campaign", 268);
            if (campaign != null)
            {
                _campaign_troop cpt = (_campaign_troop)campaign.m_troops[getTroopid(idx)];
                if (cpt != null)
                {
                    // Level bracket: level 37 gives min_level 30 and max_level 40.
                    int min_level = Global.character_.level / 10 * 10;
                    int max_level = min_level + 10;
                    int _exp = 0;
                    int exp_ = 0;
                    sbyte _diff = cpt.difficulty;
                    System.Collections.IDictionary sealmonster_exps = Global.getTemplates("sealmonster_exp");
                    // Takes the exp for the troop's difficulty at the two bracket levels; a
                    // missing entry leaves that end at 0.
                    foreach (object obj in sealmonster_exps.Values)
                    {
                        _sealmonster_exp spt = (_sealmonster_exp)obj;
                        if (spt.difficult == _diff)
                        {
                            if (spt.level == min_level)
                            {
                                _exp = spt.exp;
                            }
                            else if (spt.level == max_level)
                            {
                                exp_ = spt.exp;
                            }
                        }
                    }

                    _sealmonster_buff sbbuff = (_sealmonster_buff)Global.getTemplate("sealmonster_buff", (uint)this.buff);
                    int add_pecent = 0;
                    if (sbbuff != null)
                    {
                        add_pecent = sbbuff.exp;
                    }

                    // Linear interpolation between the bracket ends, then the buff bonus. Example:
                    // 1000 at 30, 2000 at 40, level 37 and a 20% buff give (1000 + 100 * 7) * 120
                    // / 100 = 2040. The step (exp_ - _exp) / 10 is truncated before it is
                    // multiplied.
                    int anExp = (_exp + (exp_ - _exp) / 10 * (Global.character_.level - min_level)) * (100 + add_pecent) / 100;
                    return anExp;
                }
            }

            return 0;
        }

        #endregion

    }
}
