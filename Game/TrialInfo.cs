/*
 * Client copy of the trial state, with five campaign slots. setParam copies the scalar fields and
 * up to five campaign and category ids from the packet. For each slot it then reads the category
 * template for a display name and, from the first difficulty-5 troop, the icon of its captain
 * army. The per-slot arrays keep their earlier values wherever the packet or the templates supply
 * nothing.
 */
using System;
using game.net.data.StoC;

public class TrialInfo
{
    public byte cur_level = 0;
    public UInt16 trial_rank = 0;
    public byte chest_got = 0;
    public UInt32 refresh_time = 0;
    public byte bossid = 0;
    public byte bosskilled = 0;
    public UInt32 bosslosetimes = 0;
    public UInt32 bosscd = 0;
    public UInt32 stamina = 0;
    public ushort[] idcampaign  = new ushort[5];
    public byte[]  idcategory = new byte[5];
    public UnityEngine.Texture2D[] texIcon = new UnityEngine.Texture2D[5];
    public uint[]  icon = new uint[5];
    public string[] name = new string[5];
    public uint[] exp = new uint[5];

    public TrialInfo() { }

    public void setParam(game.net.data.StoC.TrialInfo pkt)
    {
        // Only the first five ids are read. If the packet has fewer, the later slots keep their
        // previous ids and are still looked up below.
        for (int i = 0; i < Math.Min(pkt.idcampaign.Count, 5); i++)
        {
            idcampaign[i] = (UInt16)pkt.idcampaign[i];
        }

        for (int i = 0; i < Math.Min(pkt.idcategory.Count, 5); i++)
        {
            idcategory[i] = (Byte)pkt.idcategory[i];
        }

        cur_level = (Byte)pkt.cur_level;
        trial_rank = (UInt16)pkt.trial_rank;
        chest_got = (Byte)pkt.chest_got;
        refresh_time = (UInt32)pkt.refresh_time;
        bossid = (Byte)pkt.bossid;
        bosscd = pkt.bosscd;
        bosskilled = (Byte)pkt.bossiskilled;
        bosslosetimes = pkt.bosslosetimes;
        stamina = (uint)pkt.stamina;

        // All five slots are looked up, so each slot's campaign and category id must resolve to
        // templates.
        for (int i = 0; i < 5; i++)
        {
            UInt16 id_campaign = idcampaign[i];
            Byte id_category = idcategory[i];

            Database._campaign campaign = Global.getTemplate("campaign", id_campaign) as Database._campaign;
            Database._campaign_copy_category category = campaign.m_copy.m_categorys[id_category] as Database._campaign_copy_category;
            // With no troop table, the slot's name and icon stay as they were.
            if (category.m_troops != null)
            {
                name[i] = category.name;

                foreach (object obj in category.m_troops.Values)
                {
                    Database._campaign_copy_troop troop = (Database._campaign_copy_troop)obj;
                    // Only the first troop of difficulty 5 found is used; the break after it ends
                    // the troop search even if it has no captain.
                    if (troop.difficulty == 5)
                    {
                        foreach (Database._campaign_copy_troop_army troop_army in troop.m_armys)
                        {
                            if (troop_army.captain)
                            {
                                UInt32 idarmy = troop_army.idarmy;
                                Database._army army = Global.getTemplate("army", idarmy) as Database._army;
                                icon[i] = army.icon;
                                break;
                            }
                        }
                        break;
                    }
                }
            }

            // Reads pkt.exp for the slots the packet covers.
            if (i < pkt.exp.Count)
                exp[i] = pkt.exp[i];
        }
    }
}
