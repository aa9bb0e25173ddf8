/*
 * Builds client state for a grave campaign from one of two server packets. The 0x341 constructor
 * copies troop and boss ids and looks up the campaign template. It fills six GraveTroop slots:
 * five from the template's ordered troop list and the sixth from the first template troop of rank
 * 2. It then numbers the slots 1 to 6, marks the first finish slots as killed, positions them,
 * applies army data, and writes times into global character state. The 0x343 constructor copies
 * the same ids and numbers the slots, but leaves the troops otherwise unset.
 */
namespace Database
{
    public class GraveCampaign
    {
        public _campaign m_campaign;
        public _character_grave_troop data_ = new _character_grave_troop();
        /// <summary>
        /// Slots 0 to 4 hold the regular troops and slot 5 the rank-2 troop. Both constructors
        /// create all six objects.
        /// </summary>
        public GraveTroop[] troops = new GraveTroop[6];
        public ushort idgrave;
        public byte finish;
        public int soldier;
        public bool showboss;
        public GraveCampaign(game.net.data.StoC.SCGraveLoadCampaign_0x341 d)
        {
            finish = (byte)d.finish;
            // The array starts as six nulls, so the objects must exist before any Set or idtroop
            // write.
            for (int i = 0; i < 6; i++)
            {
                troops[i] = new GraveTroop();
            }
            data_.idtroop1 = (ushort)d.idtroop1;
            data_.idtroop2 = (ushort)d.idtroop2;
            data_.idtroop3 = (ushort)d.idtroop3;
            data_.idtroop4 = (ushort)d.idtroop4;
            data_.idtroop5 = (ushort)d.idtroop5;
            data_.idboss = (ushort)d.idboss;
            // The as cast yields null when the template is not a _campaign, and the Set calls
            // below dereference m_campaign.
            m_campaign = Global.getTemplate("campaign", d.idcampaign) as _campaign;
            soldier = d.soldier;
            showboss = d.showboss;
            idgrave = (ushort)d.idgrave;
            // m_troopsArray fixes the slot order. Its first five entries are keys into m_troops.
            troops[0].Set(m_campaign.m_troops[m_campaign.m_troopsArray[0]] as _campaign_troop);
            troops[1].Set(m_campaign.m_troops[m_campaign.m_troopsArray[1]] as _campaign_troop);
            troops[2].Set(m_campaign.m_troops[m_campaign.m_troopsArray[2]] as _campaign_troop);
            troops[3].Set(m_campaign.m_troops[m_campaign.m_troopsArray[3]] as _campaign_troop);
            troops[4].Set(m_campaign.m_troops[m_campaign.m_troopsArray[4]] as _campaign_troop);
            // Takes the first rank-2 troop in dictionary enumeration order. If there is none, slot
            // 5 stays a fresh, unset GraveTroop.
            foreach (object data in m_campaign.m_troops.Values)
            {
                _campaign_troop troop = (_campaign_troop)data;
                if (troop.rank == 2)
                {
                    troops[5].Set(troop);
                    break;
                }
            }
            troops[0].idtroop = 1;
            troops[1].idtroop = 2;
            troops[2].idtroop = 3;
            troops[3].idtroop = 4;
            troops[4].idtroop = 5;
            troops[5].idtroop = 6;
            for (int i = 0; i < 6; i++)
            {
                // finish counts cleared slots. For example, finish 3 marks slots 0, 1 and 2 killed
                // and slots 3, 4 and 5 alive.
                if (finish > i) troops[i].killed = true;
                else troops[i].killed = false;
                troops[i].genPos();
                troops[i].setArmy(d);
            }
            // Side effect on global character state, not on this object.
            Global.character_.grave.times = (short)d.times;
        }

        /// <summary>
        /// Lighter constructor: the troops get only their numbers, with no template data, killed
        /// state, positions or army.
        /// </summary>
        public GraveCampaign(game.net.data.StoC.SCGraveLoad_0x343 d)
        {
            finish = (byte)d.finish;
            for (int i = 0; i < 6; i++)
            {
                troops[i] = new GraveTroop();
            }
            data_.idtroop1 = (ushort)d.idtroop1;
            data_.idtroop2 = (ushort)d.idtroop2;
            data_.idtroop3 = (ushort)d.idtroop3;
            data_.idtroop4 = (ushort)d.idtroop4;
            data_.idtroop5 = (ushort)d.idtroop5;
            data_.idboss = (ushort)d.idboss;
            m_campaign = Global.getTemplate("campaign", d.idcampaign) as _campaign;
            soldier = d.soldier;
            showboss = d.showboss;
            idgrave = (ushort)d.idgrave;
            troops[0].idtroop = 1;
            troops[1].idtroop = 2;
            troops[2].idtroop = 3;
            troops[3].idtroop = 4;
            troops[4].idtroop = 5;
            troops[5].idtroop = 6;
        }

    }
}
