namespace Database
{
	/// <summary>
	/// One row of the system_message table, the texts RootUI shows when the connection fails.
	/// </summary>
	public class _system_message
	{
		public string content				= default(string);
	}
}
