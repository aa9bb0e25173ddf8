/*
 * Holds one gem copied by Set from a db_character_gem record; id is narrowed to ushort and most
 * other fields to byte.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_gem
    {
        public ushort id;
        public byte idamulet;
        public byte slot;
        public byte quality;
        public byte gem_type;
        public byte socket_type;
        /// <summary>
        /// The three property ids sit beside grow_value1..3, which are ushort, so a grow value of
        /// 70000 would be stored as 4464 in an unchecked context; idgem_propertyfull is a fourth,
        /// separate byte.
        /// </summary>
        public byte idgem_property1;
        public byte idgem_property2;
        public byte idgem_property3;
        public ushort grow_value1;
        public ushort grow_value2;
        public ushort grow_value3;
        public byte idgem_propertyfull;
        public void Set(db_character_gem d)
        {
            id = (ushort)d.id;
            idamulet = (byte)d.idamulet;
            slot = (byte)d.slot;
            quality = (byte)d.quality;
            gem_type = (byte)d.gem_type;
            socket_type = (byte)d.socket_type;
            idgem_property1 = (byte)d.idgem_property1;
            idgem_property2 = (byte)d.idgem_property2;
            idgem_property3 = (byte)d.idgem_property3;
            grow_value1 = (ushort)d.grow_value1;
            grow_value2 = (ushort)d.grow_value2;
            grow_value3 = (ushort)d.grow_value3;
            idgem_propertyfull = (byte)d.idgem_propertyfull;
        }
    }
}
