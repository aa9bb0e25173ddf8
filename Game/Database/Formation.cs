/*
 * Copies a formation message into a plain object: id, spot count, availability, and the general
 * ids in message order.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
	public class Formation
	{
		public int id;
		public int spotnum;
		public List<int> spotgen = new List<int> ();
		public bool availability;
		
		public Formation(FormMap formdata)
		{
			id = formdata.id;
			spotnum = formdata.spotnum;
			spotgen.Clear();
			availability = formdata.avialable;
			foreach(int p in formdata.generals)
			{
				spotgen.Add(p);
			}
		}
	}
}
