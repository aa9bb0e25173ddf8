/*
 * Resolves asset file paths to download URLs using two CDN index tables fetched at startup.
 * MyLoading2 runs LoadIndex, which chains into LoadDiffIndex, which then calls the stored
 * callback. Both fill static dictionaries that getDataUrl reads, so URLs should be built only
 * after that callback fires. Each index is a byte stream turned into hex and cut into 50-character
 * records: a 10-character key and a 40-character path segment.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;


public class LoadIndexScript : MonoBehaviour
{
	/// <summary>
	/// While true, or while cdn_index is empty, getDataUrl skips both index tables and builds URLs
	/// on the fixed test host.
	/// </summary>
	public static bool _TEST = true;
	private __BaseUI.delegate_OnClose m_LoadFunc;
	public static string cdn_index = string.Empty;
	public static string cdn_diff_index = string.Empty;
	public static Dictionary<string,string> tree_indexs;
	public static Dictionary<string,string> diff_indexs;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void MyLoading(__BaseUI.delegate_OnClose loadFunc)
	{
		loadFunc();		
	}
	public void MyLoading2(__BaseUI.delegate_OnClose loadFunc)		
	{
		m_LoadFunc = loadFunc;
		StartCoroutine(LoadIndex());
	}
	
	public void SetTEST(string str)
	{
		Logger.Log("SetTEST:"+str);
		// Only the exact string "true" enables test mode; any other value, including "True",
		// disables it.
		_TEST = str == "true"?true:false;		
		
	}

	public void SetUnity3_5(string str)
	{
	}


	public static readonly char[] _bin2hex = new char[]
	{
		'0', '1', '2', '3', '4', '5', '6', '7',
		'8', '9', 'a', 'b', 'c', 'd', 'e', 'f'
	};

	IEnumerator LoadIndex()
	{
		Logger.Log("LoadIndex start");
		// When no index name is set the download is skipped and tree_indexs keeps its previous
		// value.
		if(!string.IsNullOrEmpty(LoadIndexScript.cdn_index)){
			string url = ServerSetting.url_asset+"jsk/index/"+LoadIndexScript.cdn_index;
			WWW asset_www = new WWW (url);
			Logger.Log(url);
			yield return asset_www;

			// On a download error the coroutine starts a fresh copy of itself and ends, so it
			// keeps retrying and the chain does not advance until the fetch succeeds.
			if (!string.IsNullOrEmpty(asset_www.error)) {
				StartCoroutine(LoadIndex());
				yield break;
			}
			LoadIndexScript.tree_indexs = new Dictionary<string,string>();
			byte[] buff = asset_www.bytes;
			Logger.Log("Index len "+buff.Length);
			string contents = string.Empty;
			foreach(byte _b in buff)
			{
				contents += _bin2hex[_b>>4];
				contents += _bin2hex[_b&0xf];

			}
			// Each 25-byte record becomes 50 hex characters; a 50-byte response gives 100
			// characters and two entries. A repeated key makes Dictionary.Add throw.
			for(int i = 0;i < contents.Length;i+=50){
				string str = contents.Substring(i,50);
				LoadIndexScript.tree_indexs.Add(str.Substring(0,10),str.Substring(10,40));
			}
		}	
		StartCoroutine(LoadDiffIndex());
	}

	IEnumerator LoadDiffIndex()
	{
		Logger.Log("LoadDiffIndex start");
		if(LoadIndexScript.cdn_diff_index.Length > 0){
			// The diff name joins the base and target index names with "..", so cdn_index is part
			// of this URL too.
			string url = ServerSetting.url_asset+"jsk/diff/"+LoadIndexScript.cdn_index+".."+LoadIndexScript.cdn_diff_index;
			WWW asset_www = new WWW (url);
			Logger.Log(url);
			yield return asset_www;
			
			if (!string.IsNullOrEmpty(asset_www.error)) {
				StartCoroutine(LoadDiffIndex());
				yield break;
			}
			LoadIndexScript.diff_indexs = new Dictionary<string,string>();
			byte[] buff = asset_www.bytes;
			Logger.Log("DiffIndex len "+buff.Length);
			string contents = string.Empty;
			foreach(byte _b in buff)
			{
				contents += _bin2hex[_b>>4];
				contents += _bin2hex[_b&0xf];
				
			}
			for(int i = 0;i < contents.Length;i+=50){
				string str = contents.Substring(i,50);
				LoadIndexScript.diff_indexs.Add(str.Substring(0,10),str.Substring(10,40));
			}
			if(m_LoadFunc != null)
			{
				m_LoadFunc();
			}
		}else{
			// Null tells getDataUrl to skip the per-file lookup and use only the directory table.
			LoadIndexScript.diff_indexs = null;
			if(m_LoadFunc != null)
			{
				m_LoadFunc();
			}
		}
	}

	public static string SHA1_Encrypt(string Source_String)
	{
		byte[] StrRes=Encoding.Default.GetBytes(Source_String);
		System.Security.Cryptography.HashAlgorithm iSHA=new System.Security.Cryptography.SHA1CryptoServiceProvider();
		StrRes=iSHA.ComputeHash(StrRes);
		StringBuilder EnText=new StringBuilder();
		foreach (byte iByte in StrRes)
		{
			// Two lowercase hex digits per byte give 40 characters; the lookups use the first 10
			// as keys.
			EnText.AppendFormat("{0:x2}",iByte);
		}
		return EnText.ToString();
	}

	public static string getDataUrl(string path)
	{
		if(_TEST || LoadIndexScript.cdn_index == string.Empty){
			return "http://172.26.48.1/cdn/"+ServerSetting.cdn_path+path;
		}else{
			// "ui/icons/a.png" gives index 8, directory "ui/icons" and file name "a.png"; a path
			// with no slash gives -1, directory "." and the whole path as file name.
			int index = path.LastIndexOf("/");
			if(LoadIndexScript.diff_indexs != null){
				// The diff table is keyed by the full path's hash and is checked first, so a
				// per-file entry overrides its directory entry.
				string diff_index = SHA1_Encrypt(path).Substring(0,10);
				if(LoadIndexScript.diff_indexs.ContainsKey(diff_index)){
					return ServerSetting.url_asset+"jsk/file/"+LoadIndexScript.diff_indexs[diff_index]+"/"+path.Substring(index+1,path.Length-index-1);
				}
			}
			string dir = ".";
			if(index != -1){
				dir = path.Substring(0,index);
			}
			string tree_index  = SHA1_Encrypt(dir).Substring(0,10);
			if(LoadIndexScript.tree_indexs.ContainsKey(tree_index)){
				return ServerSetting.url_asset+"jsk/tree/"+LoadIndexScript.tree_indexs[tree_index]+"/"+path.Substring(index+1,path.Length-index-1);
			}else{
				return string.Empty;
			}
		}
	}
	
}
