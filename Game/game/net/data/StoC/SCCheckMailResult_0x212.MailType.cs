namespace game.net.data.StoC
{
	public partial class SCCheckMailResult_0x212
	{
		// The mail kinds (Mail.type) MailUI draws and answers by: personal mail, and the system
		// mails it shows alike (db_character_mail.TYPE numbers the kinds).
		public enum MailType : uint
		{
			personall = (uint)db_character_mail.TYPE.PERSONAL,
			syteme_duiyi = (uint)db_character_mail.TYPE.SYSTEM,
			syteme_yaoqing = (uint)db_character_mail.TYPE.GUILD,
			syteme_fengdi = (uint)db_character_mail.TYPE.COUNTRY,
		}
	}
}
