/*
 * Flags a message as abusive when any line of a text asset, used as a regular expression, matches
 * anywhere in it.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

public class AbuseRegexFilter : UnityEngine.MonoBehaviour {
	public UnityEngine.TextAsset abuse_regex_file;

	/// <summary>
	/// Static and only ever appended to, so each Awake adds its asset's lines again.
	/// </summary>
	private static List<string> regex_list = new List<string>();

	void Awake()
	{

		if (abuse_regex_file != null)
		{
			MemoryStream ms = new MemoryStream(abuse_regex_file.bytes);
			StreamReader sr = new StreamReader(ms);
			string str;
			while ((str = sr.ReadLine()) != null)
			{
				regex_list.Add(str);
			}
			sr.Close();
		}
	}

	public static bool hasAbuseWord(string msg)
	{
		for (int i = 0; i < regex_list.Count; i++)
		{
			if (System.Text.RegularExpressions.Regex.IsMatch(msg, regex_list[i]))
				return true;
		}
		return false;

	}
}
