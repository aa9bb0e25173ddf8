/*
 * Detects and masks abusive words in chat text, using two keyword tables that Awake reads from
 * binary-serialized assets into static fields; until an instance has woken, the static checks find
 * nothing. Both checks walk the message one character at a time and use that character to pick
 * candidate keywords. At each position they first skip any allowed phrase that starts there, then
 * try each abuse pattern anchored at that position. hasAbuseWord returns at the first hit, while
 * WordsFilter replaces each hit with asterisks and carries on.
 */
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Formatters.Binary;

public class AbuseFilter : UnityEngine.MonoBehaviour {
	public UnityEngine.TextAsset abuse_keywords;
	public UnityEngine.TextAsset allow_keywords;

	/// <summary>
	/// Shared across instances; each maps a char key to a string[] of keywords tried at positions
	/// holding that character.
	/// </summary>
	private static Hashtable abuse_hash = null;
	private static Hashtable allow_hash = null;

	private sealed class KeywordTableBinder : System.Runtime.Serialization.SerializationBinder
	{
		/// <summary>
		/// Resolves only the five listed types by full name and throws for any other, so a table
		/// asset can hold nothing else.
		/// </summary>
		public override System.Type BindToType(string assemblyName, string typeName)
		{
			if (typeName == typeof(Hashtable).FullName) return typeof(Hashtable);
			if (typeName == typeof(string[]).FullName) return typeof(string[]);
			if (typeName == typeof(object[]).FullName) return typeof(object[]);
			if (typeName == typeof(string).FullName) return typeof(string);
			if (typeName == typeof(char).FullName) return typeof(char);
			throw new System.Runtime.Serialization.SerializationException("Unexpected type in keyword table: " + typeName);
		}
	}

	void Awake()
	{
		if (abuse_keywords != null)
		{

			MemoryStream ms = new MemoryStream(abuse_keywords.bytes);

			if (ms != null)
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Binder = new KeywordTableBinder();
				abuse_hash = bf.Deserialize(ms) as Hashtable;
				ms.Close();
			}
		}

		if (allow_keywords != null)
		{

			MemoryStream ms = new MemoryStream(allow_keywords.bytes);

			if (ms != null)
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Binder = new KeywordTableBinder();
				allow_hash = bf.Deserialize(ms) as Hashtable;
				ms.Close();
			}
		}

	}

	private static readonly string replace_str = "***";

	public static bool hasAbuseWord(string msg)
	{
		for (int i = 0; i < msg.Length;)
		{
			char cur_word = msg[i];

			if (System.Text.RegularExpressions.Regex.IsMatch(cur_word.ToString(), "[a-zA-Z]"))
			{
				// Only ASCII letters are lower-cased for the lookup; digits, punctuation and other
				// scripts are used as keys unchanged.
				cur_word = ((cur_word.ToString().ToLower()[0]));
			}

			if (allow_hash != null && allow_hash.ContainsKey(cur_word))
			{
				string[] allow_keys = allow_hash[cur_word] as string[];
				bool need_ignore = false;
				foreach (string allow in allow_keys)
				{
					// The search window is min(allow.Length, remaining characters) starting at i,
					// so an allowed word only counts when it begins exactly at i and fits in the
					// rest of the message.
					if (msg.IndexOf(allow, i, msg.Length - i > allow.Length ? allow.Length : msg.Length - i) >= 0)
					{
						i += allow.Length;
						need_ignore = true;

						break;
					}
				}
				if (need_ignore)
				{

					continue;
				}
			}

			if (abuse_hash != null && abuse_hash.ContainsKey(cur_word))
			{
				// Keywords are regex patterns, matched case-insensitive against the rest of the
				// message, only at i.
				string left_msg = msg.Substring(i);
				string[] abuse_keys = abuse_hash[cur_word] as string[];
				foreach (string abuse in abuse_keys)
				{
					// Wrapping the pattern in (?:…) keeps ^ applying to every alternative, so a
					// pattern such as a|b cannot match further along the text.
					if (System.Text.RegularExpressions.Regex.IsMatch(left_msg, "^(?:" + abuse + ")", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
					{
						return true;
					}
				}
			}

			i++;
		}

		return false;

	}

	public static string WordsFilter(string msg_)
	{
		string msg = msg_;
		for (int i = 0; i < msg.Length; )
		{
			char cur_word = msg[i];

			if (System.Text.RegularExpressions.Regex.IsMatch(cur_word.ToString(), "[a-zA-Z]"))
			{
				cur_word = ((cur_word.ToString().ToLower()[0]));
			}

			if (allow_hash != null && allow_hash.ContainsKey(cur_word))
			{
				string[] allow_keys = allow_hash[cur_word] as string[];
				bool need_ignore = false;
				foreach (string allow in allow_keys)
				{
					if (msg.IndexOf(allow, i, msg.Length - i > allow.Length ? allow.Length : msg.Length - i) >= 0)
					{
						i += allow.Length;
						need_ignore = true;

						break;
					}
				}
				if (need_ignore)
				{

					continue;
				}
			}

			bool found_abuse = false;
			if (abuse_hash != null && abuse_hash.ContainsKey(cur_word))
			{
				string left_msg = msg.Substring(i);
				string[] abuse_keys = abuse_hash[cur_word] as string[];
				foreach (string abuse in abuse_keys)
				{
					if (System.Text.RegularExpressions.Regex.IsMatch(left_msg, "^(?:" + abuse + ")", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
					{
						// Example: msg "abcd" with pattern "bc" under 'b'. At i=1, msg becomes "a"
						// + "***d" = "a***d", and i jumps to 4, the 'd'.
						msg = msg.Substring(0, i);
						// The match of the pattern at i becomes ***. Scanning then
						// resumes after the three inserted characters.
						msg = msg + System.Text.RegularExpressions.Regex.Replace(left_msg, "^(?:" + abuse + ")", replace_str, RegexOptions.IgnoreCase);
						i += replace_str.Length;

						found_abuse = true;
						break;
					}
				}
			}

			if (!found_abuse)
				i++;

		}

		return msg;

	}
}
