/*
 * Holds one speciality definition: an id, a main-character flag, display text, an icon, three
 * effects with five parameters each, and two int limits. All effect parameters are kept as
 * strings, so this class does no numeric parsing. Set copies from another instance or from the
 * db_speciality message, and Get writes the same fields back. Each method walks the fields in the
 * same order, so a new field has to be added to all three.
 */
using ProtoBuf;

namespace Database
{
	public class _speciality
	{

		public ushort id;	// id
		public bool isMainCharSpec;	// isMainCharSpec
		public string name;	// name
		public int icon;	// icon
		public string desc;	// desc
		/// <summary>
		/// Each effect slot is a name string followed by five parameter strings, repeated for slots
		/// 1 to 3. Code that reads a slot must parse the parameters itself, and an empty or null
		/// string passes through every copy unchanged.
		/// </summary>
		public string effect1;	// effect1
		public string effect1_param1;	// effect1_param1
		public string effect1_param2;	// effect1_param2
		public string effect1_param3;	// effect1_param3
		public string effect1_param4;	// effect1_param4
		public string effect1_param5;	// effect1_param5
		public string effect2;	// effect2
		public string effect2_param1;	// effect2_param1
		public string effect2_param2;	// effect2_param2
		public string effect2_param3;	// effect2_param3
		public string effect2_param4;	// effect2_param4
		public string effect2_param5;	// effect2_param5
		public string effect3;	// effect3
		public string effect3_param1;	// effect3_param1
		public string effect3_param2;	// effect3_param2
		public string effect3_param3;	// effect3_param3
		public string effect3_param4;	// effect3_param4
		public string effect3_param5;	// effect3_param5
		/// <summary>
		/// The two limits are plain ints with no cast in any direction, so negative or large values
		/// keep their sign and size.
		/// </summary>
		public int limited_army;	// limited_army
		public int limited_school;	// limited_school

		/// <summary>
		/// Copies all 25 fields. The strings are shared references, not duplicated text, which is
		/// harmless because .NET strings are immutable.
		/// </summary>
		public void Set(_speciality d)
		{
			id = d.id;
			isMainCharSpec = d.isMainCharSpec;
			name = d.name;
			icon = d.icon;
			desc = d.desc;
			effect1 = d.effect1;
			effect1_param1 = d.effect1_param1;
			effect1_param2 = d.effect1_param2;
			effect1_param3 = d.effect1_param3;
			effect1_param4 = d.effect1_param4;
			effect1_param5 = d.effect1_param5;
			effect2 = d.effect2;
			effect2_param1 = d.effect2_param1;
			effect2_param2 = d.effect2_param2;
			effect2_param3 = d.effect2_param3;
			effect2_param4 = d.effect2_param4;
			effect2_param5 = d.effect2_param5;
			effect3 = d.effect3;
			effect3_param1 = d.effect3_param1;
			effect3_param2 = d.effect3_param2;
			effect3_param3 = d.effect3_param3;
			effect3_param4 = d.effect3_param4;
			effect3_param5 = d.effect3_param5;
			limited_army = d.limited_army;
			limited_school = d.limited_school;
		}

		/// <summary>
		/// Only id needs a cast here, so a wire id of 65536 arrives as 0. Every other field,
		/// including icon as an int, is assigned directly.
		/// </summary>
		public void Set(game.net.data.StoC.db_speciality d)
		{
			id = (ushort)d.id;
			isMainCharSpec = d.isMainCharSpec;
			name = d.name;
			icon = d.icon;
			desc = d.desc;
			effect1 = d.effect1;
			effect1_param1 = d.effect1_param1;
			effect1_param2 = d.effect1_param2;
			effect1_param3 = d.effect1_param3;
			effect1_param4 = d.effect1_param4;
			effect1_param5 = d.effect1_param5;
			effect2 = d.effect2;
			effect2_param1 = d.effect2_param1;
			effect2_param2 = d.effect2_param2;
			effect2_param3 = d.effect2_param3;
			effect2_param4 = d.effect2_param4;
			effect2_param5 = d.effect2_param5;
			effect3 = d.effect3;
			effect3_param1 = d.effect3_param1;
			effect3_param2 = d.effect3_param2;
			effect3_param3 = d.effect3_param3;
			effect3_param4 = d.effect3_param4;
			effect3_param5 = d.effect3_param5;
			limited_army = d.limited_army;
			limited_school = d.limited_school;
		}

		/// <summary>
		/// This mirrors the message overload of Set. Because only id was narrowed, a row that is
		/// read in and written back matches the message whenever the wire id fits in 0 to 65535.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_speciality d)
		{
			d.id = id;
			d.isMainCharSpec = isMainCharSpec;
			d.name = name;
			d.icon = icon;
			d.desc = desc;
			d.effect1 = effect1;
			d.effect1_param1 = effect1_param1;
			d.effect1_param2 = effect1_param2;
			d.effect1_param3 = effect1_param3;
			d.effect1_param4 = effect1_param4;
			d.effect1_param5 = effect1_param5;
			d.effect2 = effect2;
			d.effect2_param1 = effect2_param1;
			d.effect2_param2 = effect2_param2;
			d.effect2_param3 = effect2_param3;
			d.effect2_param4 = effect2_param4;
			d.effect2_param5 = effect2_param5;
			d.effect3 = effect3;
			d.effect3_param1 = effect3_param1;
			d.effect3_param2 = effect3_param2;
			d.effect3_param3 = effect3_param3;
			d.effect3_param4 = effect3_param4;
			d.effect3_param5 = effect3_param5;
			d.limited_army = limited_army;
			d.limited_school = limited_school;
		}
	}
}
