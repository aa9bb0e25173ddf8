/*
 * Client material entry: a server record plus its material_type template, an icon name and UI
 * selection flags.
 */
using game.net.data.StoC;
using UnityEngine;

namespace Database
{
    public class Material : _character_material
    {
        public _material_type material_type;
        public Texture2D texIcon = null;
        public bool bSelected = false;
        public bool temp_new = false;
        public string strIcon = string.Empty;

        public ushort id
        {
            get
            {
                // Packs the type into the high byte and the level into the low byte. For example,
                // type 3 and level 2 give 0x0302 = 770.
                return (ushort)(this.idtreasure_type << 8 | this.level);
            }
        }

        public int price
        {
            get
            {
                // Zero when no template was found; otherwise the unit price times count.
                return (int)((this.material_type != null) ? this.material_type.price * this.count : 0);
            }
        }

        public Color clr
        {
            get
            {
                // Unlike price, this reads material_type without a null check.
                return __BaseUI.clrQuality(this.material_type.color);
            }
        }

        public Material(db_character_material d)
        {
            Set(d);
            // Marked new for display only when the record is flagged new and count is positive.
            temp_new = isnew && count > 0;

            _treasure_type ty = Global.getTemplate("treasure_type", d.idtreasure_type) as _treasure_type;
            if (ty != null)
                strIcon = ty.name + d.level;

            // Uses the same type/level packing as id to find the template.
            material_type = Global.getTemplate("material_type", d.idtreasure_type << 8 | d.level) as _material_type;
        }
    }
}
