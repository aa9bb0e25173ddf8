/*
 * Builds client-side gem data from server records or gem templates: per-property grow values
 * become property levels and values, which give an overall gem level, a full-property bonus, a
 * color-combination name and upgrade costs. Gem constructors and Init look up the type, socket and
 * grow templates, create one GemProperty per nonzero property id, then a GemPropertyFull whose
 * active flag depends on the level of those properties, and finally register the gem in its
 * amulet. Gem.recalculate pushes the current grow values into each GemProperty, may activate the
 * full property, and can ask the amulet to recalculate. GatherSoul keeps eight color and level
 * pairs that can be cleared or filled from a SoulStatus.
 */
using System;
using game.net.data.StoC;
using UnityEngine;

namespace Database
{
    /// <summary>
    /// Holds eight fixed soul slots, each made of an inherited color field and level field.
    /// </summary>
    public class GatherSoul : _character_gather_soul
    {
        /// <summary>
        /// Set copies the server record into the inherited fields, so the slots start as the server
        /// sent them.
        /// </summary>
        public GatherSoul(db_character_gather_soul d)
        {
            Set(d);
        }
		/// <summary>
		/// Only the sixteen color and level fields are reset here; any other inherited fields keep
		/// their values.
		/// </summary>
		public void clearSoul()
		{
			soul0_color = 0;
			soul1_color = 0;
			soul2_color = 0;
			soul3_color = 0;
			soul4_color = 0;
			soul5_color = 0;
			soul6_color = 0;
			soul7_color = 0;
			
			soul0_level = 0;
			soul1_level = 0;
			soul2_level = 0;
			soul3_level = 0;
			soul4_level = 0;
			soul5_level = 0;
			soul6_level = 0;
			soul7_level = 0;
		}
		public void setSouls(SoulStatus t)
		{
			// Expects at least eight entries in both colors and levels; fewer throws, and values
			// are truncated to byte.
			soul0_color =((byte) t.colors[0]);
			soul0_level =((byte) t.levels[0]);				
			soul1_color =((byte) t.colors[1]);
			soul1_level =((byte) t.levels[1]);
			soul2_color =((byte) t.colors[2]);
			soul2_level =((byte) t.levels[2]);				
			soul3_color =((byte) t.colors[3]);
			soul3_level =((byte) t.levels[3]);
			soul4_color =((byte) t.colors[4]);
			soul4_level =((byte) t.levels[4]);				
			soul5_color =((byte) t.colors[5]);
			soul5_level =((byte) t.levels[5]);
			soul6_color =((byte) t.colors[6]);
			soul6_level =((byte) t.levels[6]);				
			soul7_color =((byte) t.colors[7]);
			soul7_level =((byte) t.levels[7]);
		}
    }

    /// <summary>
    /// Display data shared by grown and full properties. When the property key is not in
    /// amulet_property_sorts, priority stays 0 and ispercent stays false.
    /// </summary>
    public class GemPropertyBase
    {
        public string name;
        public string property_name;
        public int property_value;
        public int priority;
        public bool ispercent;

        public GemPropertyBase()
        {
        }

        /// <summary>
        /// Field-by-field copy; the strings are shared by reference, which is harmless because
        /// strings are immutable.
        /// </summary>
        public GemPropertyBase(GemPropertyBase other)
        {
            this.name = other.name;
            this.property_name = other.property_name;
            this.property_value = other.property_value;
            this.priority = other.priority;
            this.ispercent = other.ispercent;
        }
    }

    /// <summary>
    /// A bonus property whose value comes straight from its template and does not grow; it only
    /// counts when active.
    /// </summary>
    public class GemPropertyFull : GemPropertyBase
    {
        public _gem_propertyfull gem_property;
        public bool active = false;
        /// <summary>
        /// If the lookup does not yield a _gem_propertyfull, the as cast gives null and reading
        /// property_name on the next line throws NullReferenceException.
        /// </summary>
        public GemPropertyFull(byte idproperty, int level)
        {
            this.gem_property = Global.getTemplate("gem_propertyfull", idproperty) as _gem_propertyfull;
            this.property_name = gem_property.property_name;
            this.property_value = gem_property.property_value; ;
            this.name = Global.getText(this.property_name);
            if (__BaseUI.amulet_property_sorts.ContainsKey(gem_property.property_name))
            {
                __BaseUI.AmuletPropertySort aps = __BaseUI.amulet_property_sorts[gem_property.property_name];
                this.priority = aps.priority;
                this.ispercent = aps.ispercent;
            }
            // A full property is active only when the gem level is 3; Gem.recalculate can later
            // turn it on but never off.
            if (level == 3)
            {
                this.active = true;
            }
        }

    }

    /// <summary>
    /// A property whose value scales with its level, and the level is set by comparing a grow value
    /// with the thresholds in a grow template.
    /// </summary>
    public class GemProperty : GemPropertyBase
    {
        public _gem_property gem_property;
        public _gem_grow gem_grow;
        public float grow_value;
        public int change_value;
        public int property_level;

        /// <summary>
        /// The grow template is chosen by this property's own quality, not by the gem's quality, so
        /// one gem can mix thresholds from different qualities.
        /// </summary>
        public GemProperty(byte idproperty, float _grow_value)
        {
            this.gem_property = Global.getTemplate("gem_property", idproperty) as _gem_property;
            this.property_name = gem_property.property_name;
            this.name = Global.getText(this.property_name);
            this.gem_grow = Global.getTemplate("gem_grow", gem_property.quality) as _gem_grow;
            if (__BaseUI.amulet_property_sorts.ContainsKey(gem_property.property_name))
            {
                __BaseUI.AmuletPropertySort aps = __BaseUI.amulet_property_sorts[gem_property.property_name];
                this.priority = aps.priority;
                this.ispercent = aps.ispercent;
            }
            // Runs at construction so property_level and property_value are valid before Gem reads
            // them for its level.
            recalculate(_grow_value);

        }

        //重新计算
        public void recalculate(float _grow_value)
        {

            grow_value = _grow_value;
            // Scans thresholds from the top, so the highest reached level from 1 to 10 wins. For
            // example, with a base value of 5 and level 4 reached, property_value becomes 20.
            for (int i = 9; i >= 0; --i)
            {
                // m_growValues needs at least ten entries, because index 9 is read first.
                if (this.grow_value >= this.gem_grow.m_growValues[i])
                {
                    // If no threshold is reached, property_level also keeps its earlier value,
                    // which is 0 on the first call and adds nothing to Gem.level.
                    property_level = i + 1;
                    //更新属性值
                    this.property_value = (int)(this.gem_property.property_value * property_level);
                    break;
                }
            }
            // If no threshold is reached, the value from an earlier call or 0 is kept; 0 is raised
            // to 1 so a property never shows as zero.
            if (this.property_value == 0)
            {
                this.property_value = 1;
            }
        }
    }

    /// <summary>
    /// Wraps a character's gem record with its templates, its derived properties and the amulet
    /// that holds it.
    /// </summary>
    public class Gem : _character_gem
    {
        public _gem_type m_gemType;
        public _gem_socket m_gemSocket;
        public _gem_grow m_gemGrow;
        public GemPropertyFull m_propertyFull;
        public Amulet m_amulet;
        public Texture2D texIcon;
        /// <summary>
        /// Holds the color-combination text built at construction. It stays empty for gems with
        /// fewer than two colors.
        /// </summary>
        public string gem_string = string.Empty;
        /// <summary>
        /// 属性其中包含一个随机的属性编号以及属性识别和数值
        /// </summary>
        public GemProperty[] m_propertys = new GemProperty[3];

        /// <summary>
        /// The amulet is looked up on the global character by idamulet narrowed to byte, so
        /// Global.character_ must already be loaded.
        /// </summary>
        public Gem(db_character_gem d)
        {
            Init(d, Global.character_.getAmulet((byte)d.idamulet));
        }

        /// <summary>
        /// Only this constructor recalculates and updates the amulet; the one-argument constructor
        /// leaves that to the caller.
        /// </summary>
        public Gem(db_character_gem d, Amulet amulet)
        {
            Init(d, amulet);
            recalculate(true, false);
        }

        /// <summary>
        /// Builds a gem that has not been saved yet (id, amulet id and slot are 0) from a gem
        /// template, with every grow value at 0. If the template is missing, nothing is set and all
        /// three property slots stay null.
        /// </summary>
        public Gem(byte gem_type, byte socket_type,
            byte gem_template,
            Amulet amulet)
        {
            _gem_template gemTemplate = Global.getGemTemplate(gem_template);
            if (gemTemplate != null)
            {
                this.id = 0;
                this.idamulet = 0;
                this.slot = 0;
                this.quality = gemTemplate.quality;
                this.gem_type = gem_type;
                this.socket_type = socket_type;

                this.idgem_property1 = gemTemplate.idproperty1;
                this.idgem_property2 = gemTemplate.idproperty2;
                this.idgem_property3 = gemTemplate.idproperty3;

                // With zero growth, each property starts at the level that a grow value of 0
                // reaches, and its value is at least 1.
                this.grow_value1 = 0;
                this.grow_value2 = 0;
                this.grow_value3 = 0;

                this.idgem_propertyfull = gemTemplate.idproperty_full;

                this.m_gemType = Global.getTemplate("gem_type", this.gem_type) as _gem_type;
                this.m_gemSocket = Global.getTemplate("gem_socket", this.socket_type) as _gem_socket;
                this.m_gemGrow = Global.getTemplate("gem_grow", this.quality) as _gem_grow;
                // The first property is always built, while slots two and three are null when
                // their id is 0; level and property_count decide how many properties there are by
                // which slots are null.
                this.m_propertys[0] = new GemProperty(this.idgem_property1, this.grow_value1);
                if (this.idgem_property2 > 0)
                {
                    this.m_propertys[1] = new GemProperty(this.idgem_property2, this.grow_value2);
                }
                else
                {
                    this.m_propertys[1] = null;
                }
                if (this.idgem_property3 > 0)
                {
                    this.m_propertys[2] = new GemProperty(this.idgem_property3, this.grow_value3);
                }
                else
                {
                    this.m_propertys[2] = null;
                }


                if (this.idgem_propertyfull > 0)
                {
                    // The level is read from the properties just built above, so the properties
                    // must be created first.
                    this.m_propertyFull = new GemPropertyFull(this.idgem_propertyfull, this.level);
                }
                else
                {
                    this.m_propertyFull = null;
                }


                // Each of the three low bits of the type's color marks a color. A name is built
                // only for gems with two or more colors, for example two names joined by separator
                // text and then suffix text.
                int ncount = 0;
                for (int i = 0; i < 3; i++)
                {
                    if ((this.m_gemType.color & (1 << i)) != 0)
                    {
                        _gem_color gemColor =
                           Global.getTemplate("gem_color", (uint)i) as _gem_color;
                        String color_name = gemColor.name + __BaseUI.load_str(9084);
                        this.gem_string = this.gem_string.Length > 0 ? this.gem_string + __BaseUI.load_str(9081) + color_name : color_name;
                        ncount++;
                    }
                }
                if (ncount < 2)
                {
                    this.gem_string = string.Empty;
                }
                else
                {
                    this.gem_string = this.gem_string + __BaseUI.load_str(9082);
                }

                // Registers this gem in the amulet's socket slot, replacing any gem already there.
                if (amulet != null)
                {
                    amulet.gems[socket_type] = this;
                }
                // Stored even when null, so recalculate then leaves every amulet alone.
                this.m_amulet = amulet;
            }
        }

        /// <summary>
        /// Set must run first, because every later step reads the copied record fields. After that
        /// this follows the same steps as the template constructor, but uses the record's grow
        /// values.
        /// </summary>
        public void Init(db_character_gem d, Amulet amulet)
        {
            Set(d);
            this.m_gemType = Global.getTemplate("gem_type", gem_type) as _gem_type;
            this.m_gemSocket = Global.getTemplate("gem_socket", socket_type) as _gem_socket;
            this.m_gemGrow = Global.getTemplate("gem_grow", quality) as _gem_grow;

            this.m_propertys[0] = new GemProperty(this.idgem_property1, this.grow_value1);
            if (idgem_property2 > 0)
            {
                this.m_propertys[1] = new GemProperty(this.idgem_property2, this.grow_value2);
            }
            else
            {
                this.m_propertys[1] = null;
            }
            if (idgem_property3 > 0)
            {
                this.m_propertys[2] = new GemProperty(this.idgem_property3, this.grow_value3);
            }
            else
            {
                this.m_propertys[2] = null;
            }
            if (idgem_propertyfull > 0)
            {
                // Built after the properties because level is computed from their property levels.
                this.m_propertyFull = new GemPropertyFull(this.idgem_propertyfull, this.level);
            }
            else
            {
                this.m_propertyFull = null;
            }

            int ncount = 0;
            for (int i = 0; i < 3; i++)
            {
                if ((this.m_gemType.color & (1 << i)) != 0)
                {
                    _gem_color gemColor =
                       Global.getTemplate("gem_color", (uint)i) as _gem_color;
                    String color_name = gemColor.name + __BaseUI.load_str(9084);
                    this.gem_string =  this.gem_string.Length > 0 ? this.gem_string + __BaseUI.load_str(9081) + color_name : color_name;
                    ncount++;
                }
            }
            if (ncount < 2)
            {
                this.gem_string = string.Empty;
            }
            else
            {
                this.gem_string = this.gem_string + __BaseUI.load_str(9082);
            }
            if (amulet != null)
            {
                // Putting a gem into a socket that is already filled replaces the gem that was
                // there.
                amulet.gems[socket_type] = this;
            }
            this.m_amulet = amulet;

        }

        //重新计算属性，生长是否进行升阶
        public void recalculate(bool bUpdate, bool bUpdateGen)
        {

            //物品属性计算//升阶后会取成长值，从而正确设置

            m_propertys[0].recalculate(grow_value1);
            // The first property is recalculated without a null check, so it must exist; a gem
            // made from a missing template would throw here.
            if (m_propertys[1] != null)
            {
                m_propertys[1].recalculate(grow_value2);
            }
            if (m_propertys[2] != null)
            {
                m_propertys[2].recalculate(grow_value3);
            }
            // Levels are recomputed from the grow values before the full property is checked,
            // because level depends on them.
            if (level == 3 && m_propertyFull != null)
            {
                m_propertyFull.active = true;
            }
            // bUpdate decides whether the amulet recomputes at all; bUpdateGen is passed on to it
            // unchanged.
            if (bUpdate && m_amulet != null)
            {
                m_amulet.recalulate(bUpdateGen);
            }
        }

        //icon名字
        public string iconname
        {
            get
            {
                // For example, quality 2 and gem type 5 give the path "amulet/baoshi2_5".
                return "amulet/baoshi" + this.quality + "_" + this.gem_type;
            }
        }

        //名字
        public string name
        {
            get
            {
                // Joins the type name, the socket name and a suffix text; both templates must
                // exist or this throws.
                return this.m_gemType.name + this.m_gemSocket.name + __BaseUI.load_str(9083);
            }
        }

        //名字 带颜色
        public string clrName
        {
            get
            {
                // Puts the quality color text from clrQualityString before the plain name.
                return __BaseUI.clrQualityString(this.quality) + this.name;
            }
        }
        //颜色
        public Color color
        {
            get
            {
                // _clrQualitys must have an entry for every quality value in use.
                return __BaseUI._clrQualitys[this.quality];
            }
        }
        //三个属性加起来的成长值
        public int grow_value
        {
            get
            {
                // Empty property slots still add their grow value, which is 0 for gems built from
                // templates.
                return this.grow_value1 + this.grow_value2 + this.grow_value3;
            }
        }

        //等级
        public int level
        {
            get
            {
                // With n properties, the thresholds on the summed property levels are n×4, n×7 and
                // n×10. For example, three properties at 4, 4 and 4 sum to 12 and give level 1.
                // Since a property level tops out at 10, level 3 means every present property is
                // at 10.
                if (m_propertys[2] != null)
                {
                    // Assumes property 2 is only set when property 1 is also set.
                    int a = m_propertys[0].property_level + m_propertys[1].property_level + m_propertys[2].property_level;
                    if (a < 12)
                    {
                        return 0;
                    }
                    else if (a >= 12 && a < 21)
                    {
                        return 1;
                    }
                    else if (a >= 21 && a < 30)
                    {
                        return 2;
                    }
                    else
                    {
                        return 3;
                    }
                }
                else if (m_propertys[1] != null)
                {
                    int a = m_propertys[0].property_level + m_propertys[1].property_level;
                    if (a < 8)
                    {
                        return 0;
                    }
                    else if (a >= 8 && a < 14)
                    {
                        return 1;
                    }
                    else if (a >= 14 && a < 20)
                    {
                        return 2;
                    }
                    else
                    {
                        return 3;
                    }
                }
                else
                {
                    int a = m_propertys[0].property_level;
                    if (a < 4)
                    {
                        return 0;
                    }
                    else if (a >= 4 && a < 7)
                    {
                        return 1;
                    }
                    else if (a >= 7 && a < 10)
                    {
                        return 2;
                    }
                    else
                    {
                        return 3;
                    }
                }
            }
        }

        /// <summary>
        /// 升级成功需要的碎片
        /// </summary>

        public int shard_count
        {
            get
            {
                // With base 10 and a total grow value of 4, this costs 10 + 20 = 30; the gold
                // price uses 6.5 per point and truncates, so it costs 36.
                return m_gemGrow.shard_count + this.grow_value * 5;
            }
        }

        public int shard_count_gold
        {
            get
            {
                return (int)((float)(m_gemGrow.shard_count + this.grow_value * 6.5f));
            }
        }

        /// <summary>
        /// 升级能得到的精华
        /// </summary>
        public int essence_count
        {
            get
            {
                // Returns the template minimum as it is, with no dependence on grow values or
                // properties.
                return m_gemGrow.essence_min;

            }
        }

        /// <summary>
        /// 判断属性是否全部满级,可以再扣除某个属性
        /// </summary>
        /// <returns>{true:全部满级，false:没有满级} </returns>
        public bool isfull(bool[] checkLock)
        {
            for (int i = 0; i < 3; i++)
            {
                // checkLock needs at least three entries. Locked slots and empty slots are
                // skipped, so a gem with all slots locked reports full.
                if (!(checkLock[i]))
                {
                    // Level 10 is the highest that GemProperty.recalculate can assign.
                    if (m_propertys[i] != null && m_propertys[i].property_level < 10)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        ///属性的个数
        /// </summary>
        public int property_count
        {
            get
            {
                // Counts up to the highest filled slot, so it is only right when the slots are
                // filled in order.
                return m_propertys[2] != null ? 3 : m_propertys[1] != null ? 2 : 1;
            }

        }

    }
}
