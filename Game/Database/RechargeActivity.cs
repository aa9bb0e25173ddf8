/*
 * Client copy of the character's recharge-activity record. It keeps ten gold-bonus values and six
 * item-bonus values in int arrays for easy indexing. The packet constructor fills the arrays from
 * the record's numbered fields. setData takes new values from lists, and copyBack writes the
 * arrays into the record's sbyte fields, so the arrays and the record agree after each setData.
 */
using System.Collections.Generic;
using game.net;
using JSProtoBuf;

namespace Database
{
    public class RechargeActivity : _character_recharge_activity
    {
        public int lastRefreshTime = 0;
        public int recharge_start_time = 0;
        public int[] gbonus = new int[10];
        public int[] ibonus = new int[6];
        public RechargeActivity()
        {
            
        }
        public RechargeActivity(game.net.data.StoC.db_character_recharge_activity d)
        {
            // With a null record the arrays keep all zeros and the inherited fields keep their
            // defaults.
            if (d == null)
                return;
            Set(d);
            gbonus[0] = d.goldbonus0;
            gbonus[1] = d.goldbonus1;
            gbonus[2] = d.goldbonus2;
            gbonus[3] = d.goldbonus3;
            gbonus[4] = d.goldbonus4;
            gbonus[5] = d.goldbonus5;
            gbonus[6] = d.goldbonus6;
            gbonus[7] = d.goldbonus7;
            gbonus[8] = d.goldbonus8;
            gbonus[9] = d.goldbonus9;
            ibonus[0] = d.itembonus0;
            ibonus[1] = d.itembonus1;
            ibonus[2] = d.itembonus2;
            ibonus[3] = d.itembonus3;
            ibonus[4] = d.itembonus4;
            ibonus[5] = d.itembonus5;
        }

        //复制数据
        public void setData(List<int> _gold, List<int> _item, int _canGetCount, int _alreadyGetCount, int _totalRecharge,int _startTime,int _lastRefreshTime)
        {
            for (int i = 0; i < 10; i++)
            {
                gbonus[i] = _gold[i];
            }
            for (int i = 0; i < 6; i++)
            {
                ibonus[i] = _item[i];
            }
            cangetcount = _canGetCount;
            alreadygetcount = _alreadyGetCount;
            totalrecharge = _totalRecharge;
            start_time = (uint)_startTime;
            lastRefreshTime = _lastRefreshTime;
            copyBack();
        }

        /// <summary>
        /// Each int is narrowed to sbyte, so values must fit -128..127 to come through unchanged.
        /// </summary>
        public void copyBack()
        {
            goldbonus0 = (sbyte)gbonus[0];
            goldbonus1 = (sbyte)gbonus[1];
            goldbonus2 = (sbyte)gbonus[2];
            goldbonus3 = (sbyte)gbonus[3];
            goldbonus4 = (sbyte)gbonus[4];
            goldbonus5 = (sbyte)gbonus[5];
            goldbonus6 = (sbyte)gbonus[6];
            goldbonus7 = (sbyte)gbonus[7];
            goldbonus8 = (sbyte)gbonus[8];
            goldbonus9 = (sbyte)gbonus[9];

            itembonus0 = (sbyte)ibonus[0];
            itembonus1 = (sbyte)ibonus[1];
            itembonus2 = (sbyte)ibonus[2];
            itembonus3 = (sbyte)ibonus[3];
            itembonus4 = (sbyte)ibonus[4];
            itembonus5 = (sbyte)ibonus[5];
        }
    }
}
