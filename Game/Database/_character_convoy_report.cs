/*
 * Holds one convoy battle report entry copied by Set from a db_character_convoy_report record; Set
 * assigns all six fields, including the ulong ids and uint amounts, without conversion.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_convoy_report
    {
        public ulong idother;
        public ulong idbattle_report;
        public uint timestamp;
        public bool isattack;
        public uint money;
        public uint hplost;
        public void Set(db_character_convoy_report d)
        {
            idother = d.idother;
            idbattle_report = d.idbattle_report;
            timestamp = d.timestamp;
            isattack = d.isattack;
            money = d.money;
            hplost = d.hplost;
        }
    }
}
