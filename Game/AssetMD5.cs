/*
 * Loads a serialized table of per-asset sizes and MD5 strings from a TextAsset at Start and
 * answers static lookups by asset name. Make must run before any lookup, because all three queries
 * read the shared static table.
 */
using UnityEngine;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

public class AssetMD5 : MonoBehaviour {
	
	public TextAsset md5_asset; // Serialized in TextAsset

	public static Hashtable md5_tbl;

	/// <summary>
	/// Each entry is itself a Hashtable with a long under "size" and a string under "md5". Unknown
	/// names yield 0 here and null in GetMD5Code.
	/// </summary>
	public static long GetSize(string name) {
		if (md5_tbl.Contains(name)) {
			return (long)((Hashtable)md5_tbl[name])["size"];
		}
		
		return 0;
	}
	
	public static string GetMD5Code(string name) {
		if (md5_tbl.Contains(name)) {
			return ((Hashtable)md5_tbl[name])["md5"] as string;
		}
		
		return null;
	}

	public static List<string> GetAllAssets() {
		List<string> ret = new List<string>();

		foreach (DictionaryEntry de in md5_tbl) {
			ret.Add(de.Key.ToString());
		}

		return ret;
	}
	
	public static void Make(byte[] bytes) {
		MemoryStream stream = new MemoryStream(bytes);
		if (stream != null) {
			BinaryFormatter formatter = new BinaryFormatter();
			md5_tbl = (Hashtable)formatter.Deserialize(stream);
			stream.Close();
			Logger.Log("MakeMD5");
		}
	}

	void Start () {
		Make(md5_asset.bytes);
	}
	void Update () {
	}
}
