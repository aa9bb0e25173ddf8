// The engine's stand-in (UnityEngine): WWW and WWWForm. file:// URLs are read from disk at once;
// http:// URLs are fetched in the background (GET, or POST of the form's fields).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> m_fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { m_fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	public sealed class WWW
	{
		static readonly HttpClient s_http = new HttpClient();

		readonly string m_url;
		byte[] m_bytes = new byte[0];
		string m_error;
		volatile bool m_done;
		AssetBundle m_bundle;

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			m_url = url;
			if (url.StartsWith("file://") || url.StartsWith("jar:file://"))
			{
				string path = url.Substring(url.IndexOf("file://") + 7);
				try { m_bytes = File.ReadAllBytes(path); }
				catch (Exception) { m_error = "Couldn't open file " + path; }
				m_done = true;
			}
			else if (url.StartsWith("http://") || url.StartsWith("https://"))
				Fetch(form);
			else
			{
				m_error = "Unsupported URL: " + url;
				m_done = true;
			}
		}

		async void Fetch(WWWForm form)
		{
			try
			{
				HttpResponseMessage resp = form == null
					? await s_http.GetAsync(m_url).ConfigureAwait(false)
					: await s_http.PostAsync(m_url, new FormUrlEncodedContent(form.m_fields)).ConfigureAwait(false);
				m_bytes = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				if (!resp.IsSuccessStatusCode) m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
			}
			catch (Exception e)
			{
				m_error = e.Message;
			}
			finally
			{
				m_done = true;
			}
		}

		/// <summary>
		/// The version argument is ignored and nothing is cached in this stub, unlike Unity, which
		/// keeps downloads in its cache keyed by URL and version.
		/// </summary>
		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

		public bool isDone { get { return m_done; } }
		/// <summary>
		/// Progress jumps straight from 0 to 1 in this stub, unlike Unity, which reports the
		/// fraction loaded so far.
		/// </summary>
		public float progress { get { return m_done ? 1f : 0f; } }
		public string error { get { return m_done ? m_error : null; } }
		public byte[] bytes { get { return m_done ? m_bytes : new byte[0]; } }
		public string text { get { return Assets.Decode(bytes); } }
		public ThreadPriority threadPriority { get; set; } = ThreadPriority.Normal;

		/// <summary>A blank bundle named after the URL's file, once loaded without error.</summary>
		public AssetBundle assetBundle
		{
			get
			{
				if (!m_done || m_error != null) return null;
				return m_bundle ?? (m_bundle = new AssetBundle(Path.GetFileNameWithoutExtension(m_url.Split('?')[0])));
			}
		}

		/// <summary>A blank texture, sized from the PNG header where there is one.</summary>
		public Texture2D texture
		{
			get
			{
				byte[] b = bytes;
				Texture2D t = new Texture2D(64, 64);
				if (b.Length >= 24 && b[0] == 0x89 && b[1] == (byte)'P' && b[2] == (byte)'N' && b[3] == (byte)'G')
				{
					t.m_width = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
					t.m_height = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
				}
				t.name = Path.GetFileNameWithoutExtension(m_url.Split('?')[0]);
				t.m_placeholder = true;
				return t;
			}
		}
	}
}
