/*
 * Wraps building data templates with client-side state. BuildingArea turns each island template of
 * an area into a BuildingIsland keyed by island id. BuildingIsland reads its position from the
 * template's "x,y,z" text and can move or tint its scene object. BuildingProduct counts a
 * product's nonzero consume and output fields and picks its main output amount and icon.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Database
{
    public class BuildingIsland : _building_island
    {
        public Vector3 pos;
        public GameObject root = null;
        public uint buildingBits;
        public bool changed = false;

        public BuildingIsland(_building_island d)
        {
            base.Set(d);
            string[] ps = this.position.Split(new char[] { ',' });
            // Any other number of parts leaves pos at zero; float.Parse uses the invariant
            // culture and throws on non-numeric parts.
            if (ps.Length == 3)
            {
                this.pos.x = float.Parse(ps[0], CultureInfo.InvariantCulture);
                this.pos.y = float.Parse(ps[1], CultureInfo.InvariantCulture);
                this.pos.z = float.Parse(ps[2], CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Tints the material of each direct child of root. root must be set first.
        /// </summary>
        public void setColor(Color clr)
        {
            for (int i = 0; i < root.transform.GetChildCount(); i++)
            {
                Transform childTrans = root.transform.GetChild(i);
                childTrans.renderer.material.color = clr;
            }
        }

        /// <summary>
        /// Moves the scene object and records the new position. changed is set so other code can
        /// see the island moved.
        /// </summary>
        public void changePos(Vector3 p)
        {
            root.transform.position = p;
            this.pos = p;
            this.changed = true;
        }
    }


    public class BuildingArea
    {
        public _building_area data = null;
        public byte id;
        public bool unlocked = false;
        public Dictionary<byte, BuildingIsland> m_islands = new Dictionary<byte, BuildingIsland>();

        public BuildingArea(_building_area d)
        {
            data = d;
            this.id = d.id;
            // Islands are keyed by id, so a later template with the same id replaces an earlier
            // one.
            foreach (_building_island i in d.m_islands)
            {
                m_islands[i.id] = new BuildingIsland(i);
            }
        }
    }

    public class BuildingProduct : _building_product
    {
        public Texture2D texIcon = null;
        public Texture2D texIconB = null;
        public Texture2D texZi = null;
        public GameObject mesh = null;
        public ScenarioSection ssTime = null;

        public BuildingProduct(_building_product d)
        {
            base.Set(d);
        }

        /// <summary>
        /// The number of the four consumed resources with a cost above zero.
        /// </summary>
        public int ConsumeCount
        {
            get
            {
                int count = 0;
                if (gold_consume > 0)
                {
                    count++;
                }
                if (wood_consume > 0)
                {
                    count++;
                }
                if (mine_consume > 0)
                {
                    count++;
                }
                if (mana_consume > 0)
                {
                    count++;
                }
                return count;
            }
        }

        /// <summary>
        /// The number of the six output fields above zero, exp_output included.
        /// </summary>
        public int OutputCount
        {
            get
            {
                int count = 0;
                if (money_output > 0)
                {
                    count++;
                }
                if (exp_output > 0)
                {
                    count++;
                }
                if (spirit_output > 0)
                {
                    count++;
                }
                if (enchant_output > 0)
                {
                    count++;
                }
                if (mana_output > 0)
                {
                    count++;
                }
                if (stone_output > 0)
                {
                    count++;
                }
                return count;
            }
        }
        /// <summary>
        /// The first positive output in the order money, spirit, enchant, mana, stone. exp_output
        /// is not checked, so a product that yields only exp gives 0.
        /// </summary>
        public uint Output
        {
            get
            {
                if (money_output > 0)
                {
                    return money_output;
                }
                if (spirit_output > 0)
                {
                    return spirit_output;
                }
                if (enchant_output > 0)
                {
                    return enchant_output;
                }
                if (mana_output > 0)
                {
                    return mana_output;
                }
                if (stone_output > 0)
                {
                    return stone_output;
                }
                return 0;
            }
        }

        /// <summary>
        /// Uses the same order as Output, so the icon always matches the amount shown. It returns
        /// null when none of those outputs is positive.
        /// </summary>
        public Texture2D OutputIcon
        {
            get
            {
                if (money_output > 0)
                {
                    return __BaseUI._iconMoney;
                }
                if (spirit_output > 0)
                {
                    return __BaseUI._iconFruit;
                }
                if (enchant_output > 0)
                {
                    return __BaseUI._iconEnchant;
                }
                if (mana_output > 0)
                {
                    return __BaseUI._iconMana;
                }
                if (stone_output > 0)
                {
                    return __BaseUI._iconStone;
                }
                return null;
            }
        }	
    }
}
