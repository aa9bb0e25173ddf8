/*
 * Measures how far the player has progressed in eight growth areas against the targets for the
 * player's level. calc_char_value adds up raw points per area from the local character: formation
 * gear, artifacts and amulets, generals, divine stars, star tech, spirit and army stars. It then
 * stores each sum, its ratio to the battle_value template, an unlock flag and a rank in parallel
 * arrays indexed by the ID_ constants. setInfo fills only the sums and unlock flags from a server
 * packet. get_rank reads the thresholds that make_rank loads into the static RANK table.
 */
using System.Collections;

namespace Database {
    public class Battle_Value {
        /// <summary>
        /// Indexes into the cur_sum, cur_value, unlock_check and cur_rank arrays. They are not in
        /// declaration order: ARTIFACT is 4 and RECRUIT is 3.
        /// </summary>
        public const int ID_STARTECH  = 0;
        public const int ID_EQUIPMENT = 1;
        public const int ID_SPIRIT    = 2;
        public const int ID_ARTIFACT  = 4;
        public const int ID_RECRUIT   = 3;
        public const int ID_AMULET    = 5;
        public const int ID_DIVINESTAR = 6;
        public const int ID_ARMYSTAR = 7;

        private uint cur_equip = 0;
        public float equip_value = 0;

        private uint cur_artifact = 0;
        public float artifact_value = 0;

        private uint cur_amulet = 0;
        public float amulet_value = 0;

        private uint cur_startech = 0;
        public float startech_value = 0;

        private uint cur_spirit = 0;
        public float spirit_value = 0;

        private uint cur_general = 0;
        public float general_value = 0;

        private uint cur_armystar = 0;
        public float armystar_value = 0;

        private uint cur_divinestar = 0;
        public float divinestar_value = 0;

        /// <summary>
        /// Target template for the character's level. It stays null if no template exists for that
        /// level.
        /// </summary>
        public _battle_value vtemp = null;

        public uint[] cur_sum = new uint[8];
        public float[] cur_value = new float[8];
        public bool[] unlock_check = new bool[8];
        public int[] cur_rank = new int[8];

        /// <summary>
        /// Rank thresholds shared by every instance. Each row holds three ascending cutoffs, loaded
        /// by make_rank.
        /// </summary>
        public static float[,] RANK = new float[8, 3];

        /// <summary>
        /// Builds the arrays by adding up the raw points for each area, then dividing each sum by
        /// its level target. Any instance's call reloads the shared RANK table first.
        /// </summary>
        public void calc_char_value() {
            make_rank();
            // equip
            cur_equip = 0;
            // artifact
            cur_artifact = 0;
            // amulet
            cur_amulet = 0;
            // star tech
            cur_startech = 0;
            // spirit
            cur_spirit = 0;
            // general
            cur_general = 0;
            // armystar
            cur_armystar = 0;
            // divinestar
            cur_divinestar = 0;

            // Only generals placed in the current formation add equipment, artifact, amulet and
            // general points. A slot value of -1 marks an empty spot.
            foreach (int spot in Global.character_.formations_[Global.character_.cur_form].spotgen) {
                if (spot == -1)
                    continue;

                FormGeneral fg = Global.character_.form_generals_[(ushort)spot];
                if (fg == null)
                    continue;

                // equipment
                if (fg.equipments[0] != null) {
                    uint enchant_level = (uint)fg.equipments[0].enchant_level;
                    uint lw = (uint)(enchant_level != 0 ? (Global.getTemplate("enchant_price", enchant_level) as _enchant_price).weapon_value : 0);
                    cur_equip += lw;
                }

                if (fg.equipments[1] != null) {
                    uint enchant_level = (uint)fg.equipments[1].enchant_level;
                    uint la = (uint)(enchant_level != 0 ? (Global.getTemplate("enchant_price", enchant_level) as _enchant_price).armor_value : 0);
                    cur_equip += la;
                }

                // artifact
                if (fg.artifact != null) {
                    uint al = (uint)fg.artifact.level;
                    uint ar = (uint)(al != 0 ? (Global.getTemplate("artifact_upgrade", al) as _artifact_upgrade).value : 0);
                    cur_artifact += ar;
                }

                // amulet
                if (fg.amulet != null) {
                    uint quality = fg.amulet.data.quality;
                    uint q = (Global.getTemplate("amulet_quality", quality) as _amulet_quality).value;
                    cur_amulet += q;

                    // Each gem adds its quality's base value plus exp_value times grow_value. For
                    // example, base 10, exp_value 2 and grow_value 5 add 20.
                    foreach (Gem gem in fg.amulet.gems) {
                        if (gem != null) {
                            uint gq = gem.quality;
                            uint gv = (Global.getTemplate("gem_grow", gq) as _gem_grow).value;
                            uint gvl = (uint)gem.grow_value;
                            uint ge = (Global.getTemplate("gem_grow", gq) as _gem_grow).exp_value * gvl;

                            cur_amulet += gv + ge;
                        }
                    }
                }

                // general
                {
                    cur_general += fg.template.value;
                }
            }

            // Divine-star points come from every owned general, not just those in the formation:
            // the generals in form_generals_ and those in GeneralsOutSquad. A general counts only
            // if its origin has an entry in divinegeneralstars. It then adds the values of tiers 1
            // to 3 that return a template.
            foreach(FormGeneral fg in Global.character_.form_generals_.Values) {
                _general_origin go = Global.getTemplate("general_origin", fg.idgeneral_template) as _general_origin;
                if (go != null && Global.character_.divinegeneralstars.ContainsKey(go.origin) == true) {
                    _divine_general_star dgs = Global.character_.GetDivineGeneralTemplate(fg.idgeneral_template, 1);
                    if (dgs != null) {
                        cur_divinestar += dgs.value;
                    }
                    dgs = Global.character_.GetDivineGeneralTemplate(fg.idgeneral_template, 2);
                    if (dgs != null) {
                        cur_divinestar += dgs.value;
                    }
                    dgs = Global.character_.GetDivineGeneralTemplate(fg.idgeneral_template, 3);
                    if (dgs != null) {
                        cur_divinestar += dgs.value;
                    }
                }
            }

            foreach(GeneralsSimple gs in Global.character_.GeneralsOutSquad) {
                _general_origin go = Global.getTemplate("general_origin", gs.id) as _general_origin;
                if (go != null && Global.character_.divinegeneralstars.ContainsKey(go.origin) == true) {
                    _divine_general_star dgs = Global.character_.GetDivineGeneralTemplate((ushort)gs.id, 1);
                    if (dgs != null) {
                        cur_divinestar += dgs.value;
                    }
                    dgs = Global.character_.GetDivineGeneralTemplate((ushort)gs.id, 2);
                    if (dgs != null) {
                        cur_divinestar += dgs.value;
                    }
                    dgs = Global.character_.GetDivineGeneralTemplate((ushort)gs.id, 3);
                    if (dgs != null) {
                        cur_divinestar += dgs.value;
                    }
                }
            }

            // star tech
            if (Global.character_.star_tech > 0) {
                cur_startech = (uint)(Global.getTemplate("star_tech", Global.character_.star_tech) as _star_tech).value;
            }
            else {
                cur_startech = 0;
            }

            // spirit
            int sl = Global.character_.spirit.level - 1;
            sl = sl / 10 + 1; // 门槛
            if (sl > 0) {
                cur_spirit = (uint)((long)((Global.getTemplate("spirit", (uint)sl) as _spirit).value * Global.character_.spirit.level) / sl / 10);
            }
            else {
                cur_spirit = 0;
            }

            // armystar
            foreach (ushort id in Global.character_.army_types.Keys) {
                _army_star vTemp = Global.character_.GetArmyStarTemplate(id);
                if (vTemp != null) {
                    cur_armystar += vTemp.value;
                }
            }

            // 获取要求
            vtemp = Global.getTemplate("battle_value", (uint)Global.character_.level) as _battle_value;
            if (vtemp == null) {
                return;
            }

            // set equip
            cur_sum[ID_EQUIPMENT] = cur_equip;
            // The ratio is the sum over the level target, or 0 when the target is 0. For example,
            // 150 points against a target of 200 gives 0.75.
            cur_value[ID_EQUIPMENT] = equip_value = vtemp.equip_value != 0 ? (float)cur_equip / (float)vtemp.equip_value : 0;
            unlock_check[ID_EQUIPMENT] = Global.character_.checkUI(11u);
            cur_rank[ID_EQUIPMENT] = get_rank(ID_EQUIPMENT, equip_value);

            // set artifact
            cur_sum[ID_ARTIFACT] = cur_artifact;
            cur_value[ID_ARTIFACT] = artifact_value = vtemp.aritfact_value != 0 ? (float)cur_artifact / (float)vtemp.aritfact_value : 0;
            unlock_check[ID_ARTIFACT] = Global.character_.checkUI(42u);
            cur_rank[ID_ARTIFACT] = get_rank(ID_ARTIFACT, artifact_value);

            // set amulet
            cur_sum[ID_AMULET] = cur_amulet;
            cur_value[ID_AMULET] = amulet_value = vtemp.amulet_value != 0 ? (float)cur_amulet / (float)vtemp.amulet_value : 0;
            unlock_check[ID_AMULET] = Global.character_.checkUI(49u);
            cur_rank[ID_AMULET] = get_rank(ID_AMULET, amulet_value);

            // set star tech
            cur_sum[ID_STARTECH] = cur_startech;
            cur_value[ID_STARTECH] = startech_value = vtemp.startech_value != 0 ? (float)cur_startech / (float)vtemp.startech_value : 0;
            unlock_check[ID_STARTECH] = Global.character_.checkUI(15u);
            cur_rank[ID_STARTECH] = get_rank(ID_STARTECH, startech_value);

            // set spirit
            cur_sum[ID_SPIRIT] = cur_spirit;
            cur_value[ID_SPIRIT] = spirit_value = vtemp.spirit_value != 0 ? (float)cur_spirit / (float)vtemp.spirit_value : 0;
            unlock_check[ID_SPIRIT] = Global.character_.checkUI(17u);
            cur_rank[ID_SPIRIT] = get_rank(ID_SPIRIT, spirit_value);

            // set general
            cur_sum[ID_RECRUIT] = cur_general;
            cur_value[ID_RECRUIT] = general_value = vtemp.general_value != 0 ? (float)cur_general / (float)vtemp.general_value : 0;
            unlock_check[ID_RECRUIT] = Global.character_.checkUI(16u);
            cur_rank[ID_RECRUIT] = get_rank(ID_RECRUIT, general_value);

            // set armystar
            cur_sum[ID_ARMYSTAR] = cur_armystar;
            cur_value[ID_ARMYSTAR] = armystar_value = vtemp.armystar_value != 0 ? (float)cur_armystar / (float)vtemp.armystar_value : 0;
            // Army stars count as unlocked only when both the UI check passes and star_tech is at
            // least 196.
            unlock_check[ID_ARMYSTAR] = Global.character_.checkUI(58u) && Global.character_.star_tech >= 196;
            cur_rank[ID_ARMYSTAR] = get_rank(ID_ARMYSTAR, armystar_value);

            // set divinestar
            cur_sum[ID_DIVINESTAR] = cur_divinestar;
            cur_value[ID_DIVINESTAR] = divinestar_value = vtemp.devinestar_value != 0 ? (float)cur_divinestar / (float)vtemp.devinestar_value : 0;
            unlock_check[ID_DIVINESTAR] = Global.character_.checkUI(59u);
            cur_rank[ID_DIVINESTAR] = get_rank(ID_DIVINESTAR, divinestar_value);

            // The caps are applied after the ranks, so get_rank sees the uncapped ratio. Only the
            // array is capped; the named _value fields can stay above 1.
            for (int i = 0; i < 8; i++) {
                if (cur_value[i] > 1) {
                    cur_value[i] = 1;
                }
            }
        }

        /// <summary>
        /// Counts how many of the three ascending thresholds in row type the value reaches, which
        /// gives 0 to 3. With the row {0.5, 0.8, 1.0}, a value of 0.9 passes 0.5 and 0.8 but fails
        /// 1.0, so the rank is 2.
        /// </summary>
        int get_rank(int type, float svalue) {
            int rank = 0;
            for (int i = 0; i < 3; i++ ) {
                if (svalue < RANK[type, i]) {
                    return rank;
                }
                rank++;
            }
            return rank;
        }

        /// <summary>
        /// Loads another character's sums and unlock flags straight from the server, then looks up
        /// the target template for the packet's level. It does not compute cur_value or cur_rank.
        /// </summary>
        public void setInfo(game.net.data.StoC.SCBattleValueCompare_0x184 pkt) {
            // get sum
            cur_sum[ID_STARTECH] = pkt.startech_value;
            cur_sum[ID_EQUIPMENT] = pkt.equip_value;
            cur_sum[ID_SPIRIT] = pkt.spirit_value;
            cur_sum[ID_ARTIFACT] = pkt.artifact_value;
            cur_sum[ID_RECRUIT] = pkt.recruit_value;
            cur_sum[ID_AMULET] = pkt.amulet_value;
            cur_sum[ID_DIVINESTAR] = pkt.divine_value;
            cur_sum[ID_ARMYSTAR] = pkt.armystar_value;

            // unlock
            unlock_check[ID_STARTECH] = pkt.startech_unlock;
            unlock_check[ID_EQUIPMENT] = pkt.equip_unlock;
            unlock_check[ID_SPIRIT] = pkt.spirit_unlock;
            unlock_check[ID_ARTIFACT] = pkt.artifact_unlock;
            unlock_check[ID_RECRUIT] = pkt.recruit_unlock;
            unlock_check[ID_AMULET] = pkt.amulet_unlock;
            unlock_check[ID_DIVINESTAR] = pkt.divine_unlock;
            unlock_check[ID_ARMYSTAR] = pkt.armystar_unlock;

            // 获取要求
            vtemp = Global.getTemplate("battle_value", pkt.level) as _battle_value;
        }

        /// <summary>
        /// Each template row's id, starting at 1, picks RANK row id-1. The three cutoffs are stored
        /// in order b, a, s, so a higher rank needs a larger ratio. Rows with no template keep
        /// their previous values.
        /// </summary>
        void make_rank() {
            Hashtable ht = Global.getTemplates("battle_value_rank");
            foreach (DictionaryEntry de in ht) {
                _battle_value_rank bvr = de.Value as _battle_value_rank;
                RANK[bvr.id - 1, 0] = bvr.rank_b;
                RANK[bvr.id - 1, 1] = bvr.rank_a;
                RANK[bvr.id - 1, 2] = bvr.rank_s;
            }
        }
    }
}
