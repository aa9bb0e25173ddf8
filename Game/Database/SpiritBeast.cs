/*
 * Copies the spirit beast template for an id and adds icon and mesh fields.
 */
using UnityEngine;

namespace Database
{
	public class SpiritBeast : _spirit_beast
	{
		public Texture2D texIcon = null;
		public GameObject mesh = null;
		public SpiritBeast(uint id)
		{
			_spirit_beast beast = Global.getTemplate("spirit_beast", id) as _spirit_beast;
			Set(beast);
		}
	}

}
