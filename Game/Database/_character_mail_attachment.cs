/*
 * Holds one mail attachment from db_character_mail_attachment, with an idmail of the same ushort
 * type as the mail record. Set copies all five fields.
 */
namespace Database
{
    public class _character_mail_attachment
    {
        public ushort idmail;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public string data;

        public void Set(game.net.data.StoC.db_character_mail_attachment d)
        {
            idmail = (ushort)d.idmail;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            data = d.data;
        }
    }
}
