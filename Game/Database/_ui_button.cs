/*
 * Keeps one UI button row (a byte id, two strings and two flags) and copies it from another
 * instance or a db_ui_button message, or back into that message with Get.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _ui_button
{
	
	public byte id;
	public string name;
	public string desc;
	public bool first;
	public bool main;


    public void Set(_ui_button d)
    {

	id = d.id;

	name = d.name;

	desc = d.desc;

	first = d.first;

	main = d.main;

    }
    public void Set(game.net.data.StoC.db_ui_button d)
    {

	// In an unchecked context the byte cast keeps only the low 8 bits, so a message id of 256
	// arrives as 0.
	id = (byte)d.id;

	name = d.name;

	desc = d.desc;

	first = d.first;

	main = d.main;

    }
    public void Get(ref game.net.data.StoC.db_ui_button d)
    {

		d.id = id;

		d.name = name;

		d.desc = desc;

		d.first = first;

		d.main = main;

    }

}
}
