/*
 * Turns a campaign sign template row into a placed marker by copying the row and parsing its four
 * comma-separated coordinate strings into vectors: the marker's position and rotation, and a
 * second pair held in pos_player and rot_player. Visibility is set only through setDebug, so a new
 * sign stays hidden until that call.
 */
using System;
using System.Globalization;
using UnityEngine;
using Database;

namespace Database
{
	public class CampaignSign : _campaign_sign
	{
		public Campaign owner_;
		public Vector3 pos;
		public Vector3 rot;
		public Vector3 pos_player;
		public Vector3 rot_player;
		/// <summary>
		/// False until setDebug runs, since the constructor never assigns it.
		/// </summary>
		public bool visible;
		public GameObject mesh_enemy;
		public GameObject mesh_me;
		public bool changed;
		public bool enemy;
		
		public CampaignSign(_campaign_sign d)
		{
			// Must run first: the blocks below read base.pos and the other string fields of the
			// row, which the Vector3 fields of the same names hide.
			base.Set(d);
			
			if (base.pos.Length > 0)
			{
				string[] posStr = base.pos.Split(',');
				// Invariant culture makes "1.5,0,-2" parse as (1.5, 0, -2) on any device locale;
				// fewer than three parts throws IndexOutOfRangeException.
				pos.x = float.Parse(posStr[0], CultureInfo.InvariantCulture);
				pos.y = float.Parse(posStr[1], CultureInfo.InvariantCulture);
				pos.z = float.Parse(posStr[2], CultureInfo.InvariantCulture);
			}
			if (base.rot.Length > 0)
			{
				string[] rotStr = base.rot.Split(',');
				rot.x = float.Parse(rotStr[0], CultureInfo.InvariantCulture);
				rot.y = float.Parse(rotStr[1], CultureInfo.InvariantCulture);
				rot.z = float.Parse(rotStr[2], CultureInfo.InvariantCulture);
			}
			if (base.pos_player.Length > 0)
			{
				string[] posStr = base.pos_player.Split(',');
				pos_player.x = float.Parse(posStr[0], CultureInfo.InvariantCulture);
				pos_player.y = float.Parse(posStr[1], CultureInfo.InvariantCulture);
				pos_player.z = float.Parse(posStr[2], CultureInfo.InvariantCulture);
			}
			if (base.rot_player.Length > 0)
			{
				string[] rotStr = base.rot_player.Split(',');
				rot_player.x = float.Parse(rotStr[0], CultureInfo.InvariantCulture);
				rot_player.y = float.Parse(rotStr[1], CultureInfo.InvariantCulture);
				rot_player.z = float.Parse(rotStr[2], CultureInfo.InvariantCulture);
			}
			// Signs start as enemy markers.
			enemy = true;
		}
		
		public void setDebug(bool bDebug)
		{
			// Visible only in debug mode.
			visible = bDebug ? true : false;
		}
	}
}
