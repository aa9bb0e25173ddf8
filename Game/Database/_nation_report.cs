/*
 * Local copy of one battle report in a nation war, filled by Set from a db_nation_report message,
 * with paired user_ and other_ fields for the two sides of the fight.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_report  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt64 iduser;
		public UInt64 idother;
		public UInt16 id;
		public Boolean isattack;
		public Boolean iswin;
		public UInt32 time;
		public UInt64 idreport;
		public Boolean ispvp;
		public UInt32 user_lose;
		public UInt32 other_lose;
		public UInt16 other_level;
		public String other_name;
		public UInt32 user_soldier_lose;
		public UInt32 other_soldier_lose;
		public UInt32 user_soldier_base;
		public UInt32 other_soldier_base;

		/// <summary>
		/// A null d throws on the first read; otherwise every field is overwritten.
		/// </summary>
		public void Set(game.net.data.StoC.db_nation_report d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.iduser = d.iduser;
			this.idother = d.idother;
			// id and other_level are narrowed to UInt16, so a source of 65540 would be stored as
			// 4.
			this.id = (UInt16)d.id;
			this.isattack = d.isattack;
			this.iswin = d.iswin;
			this.time = d.time;
			this.idreport = d.idreport;
			this.ispvp = d.ispvp;
			this.user_lose = d.user_lose;
			this.other_lose = d.other_lose;
			this.other_level = (UInt16)d.other_level;
			this.other_name = d.other_name;
			this.user_soldier_lose = d.user_soldier_lose;
			this.other_soldier_lose = d.other_soldier_lose;
			this.user_soldier_base = d.user_soldier_base;
			this.other_soldier_base = d.other_soldier_base;
		}
	}
}
