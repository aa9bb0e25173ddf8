// Stands for the game's account store, shared by its web backend and its game server: the
// accounts (user name, password, user id) and each account's character, kept in memory while the
// servers run. The start hands over the accounts it reads from its data.
using System.Collections.Generic;
using game.net.data.StoC;

namespace Servers
{
	public sealed class Account
	{
		public string username { get; set; }
		public string password { get; set; }
		public ulong userid { get; set; }
		/// <summary>The account's character; null until one is created.</summary>
		public db_character character { get; set; }
		/// <summary>The ui_button ids its character has opened; null: those every character has.</summary>
		public List<uint> uis { get; set; }
	}

	public sealed class Accounts
	{
		readonly object m_gate = new object();

		public List<Account> accounts { get; set; } = new List<Account>();
		/// <summary>The ui_button ids every character has opened, unless its account names its
		/// own.</summary>
		public List<uint> uis { get; set; } = new List<uint>();

		public Account Find(string username)
		{
			lock (m_gate) return accounts.Find(a => a.username == username);
		}

		public Account Find(ulong userid)
		{
			lock (m_gate) return accounts.Find(a => a.userid == userid);
		}

		/// <summary>Gives the account a character of that name and look; false if another
		/// character has the name.</summary>
		public bool Create(Account account, string name, int icon)
		{
			lock (m_gate)
			{
				if (accounts.Exists(a => a.character != null && a.character.name == name)) return false;
				account.character = new db_character { id = account.userid, ACCID = account.userid, name = name, sex = icon != 0, icon = icon, level = 1 };
				return true;
			}
		}
	}
}
