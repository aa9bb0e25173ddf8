/*
 * Draws a scrolling broadcast banner in which queued announcements slide right to left in one
 * strip over a background image that fades in and out. AddAnnounceMessage queues text, and OnGUI
 * lays out each new message once and then draws the visible ones. Update scrolls the strip, drives
 * the fade and clears the queue once the whole strip has left the view.
 */
using UnityEngine;

using System.Collections.Generic;

public class AnnounceBehaviour : BaseUI
{
	public bool AnnounceUseOutLine = false;
	public float AnnounceScrollSpeed = 1.0f;
	public Color AnnounceColor = new Color(0.8f, 1.0f, 1.0f, 1.0f);
	public Color AnnounceOutLineColor = Color.black;
	public int AnnounceFontSize = 13;

	class AnnounceMsg
	{
		public string msg;
		public ScenarioSection section;
		public AnnounceMsg(string m) { msg = m; }
	}
	private bool lastHasAnnounce = false;	// Not Show 时 false （按照动画减透明度）， 即使 m_announce_msg.Count == 0
	private List<AnnounceMsg> m_announce_msg = new List<AnnounceMsg>();		// 公告列表（多条无尽滚动）
	private float current_announce_pos = 410.0f;	//公告文字的 left 位置
	private float scrollBgShowHideTime;		// 动画
	private float scrollBgAlpha = 0.0f;		// 直接控制 GUI.contentColor 的 透明度

	private Texture2D m_announce_bg = null;
	private GUIStyle m_style_broadcast = null;

	public override void  Start()
	{
		visible_count = false;
		base.Start();

		m_style_broadcast = new GUIStyle();
		m_style_broadcast.fontSize = AnnounceFontSize;
		m_style_broadcast.normal.textColor = AnnounceColor;
		m_style_broadcast.alignment = TextAnchor.UpperLeft;
		m_style_broadcast.fontStyle = FontStyle.Bold;

	}

	void Update()
	{
		if (m_announce_msg.Count > 0)
		{
			if (!lastHasAnnounce)
			{
				scrollBgShowHideTime = Time.time;
			}

			// The step is twice the seconds since the fade began and is added every frame, so the
			// fade speeds up until it is clamped at 1.
			scrollBgAlpha += (Time.time - scrollBgShowHideTime) * 2.0f;
			scrollBgAlpha = Mathf.Min(1.0f, scrollBgAlpha);

			// Scrolling moves a fixed pixel step per frame and is not scaled by frame time.
			current_announce_pos -= AnnounceScrollSpeed;
			lastHasAnnounce = true;
			float w = current_announce_pos;
			foreach (AnnounceMsg m in m_announce_msg)
			{
				if (m.section != null)
				{
					// Each laid-out message takes its width plus a 200-pixel gap; messages not yet
					// laid out in OnGUI add nothing.
					w += m.section.width + 200.0f;
				}
			}
			// w is now the right end of the strip. Once it is past the left edge, every message
			// has gone by, and clearing the list starts the fade-out.
			if (w < 0.0f)
				m_announce_msg.Clear();

		}
		else
		{
			if (lastHasAnnounce)
			{
				scrollBgShowHideTime = Time.time;
			}
			scrollBgAlpha -= (Time.time - scrollBgShowHideTime) * 2.0f;
			scrollBgAlpha = Mathf.Max(0.0f, scrollBgAlpha);

			lastHasAnnounce = false;

		}

	}

	public void SetBg(Texture2D tex)
	{
		m_announce_bg = tex;
	}

	protected override void Web_OnGUI()
	{
		GUI.depth = UIDepth_Announce;
		recalcAnnounceSize();
		drawAnnounce();
	}

	//
	// private void drawAnnounce()
	// Description  绘制，两个矩形（后一个内部做裁剪）
	// 
	private void drawAnnounce()
	{
		if (scrollBgAlpha > 0.003f)
		{
			GUI.contentColor = new Color(1, 1, 1, scrollBgAlpha);

			int yy = 0;
			if (BaseAsset.isipad) yy = 45;

			// * Beging
			GUI.BeginGroup(new Rect(Screen.width / 2 - 255, 85 * _screenScale + yy, 510f, 50.0f));

			normalStyle.normal.background = null;
			//消息背景
			GUI.Label(new Rect(0, 0, 510, 50), m_announce_bg, normalStyle);


			//公告栏

			// * Beging
			GUI.BeginGroup(new Rect(62.0f, 4, 445, 50));

			float ann_p = current_announce_pos;
			for (int i = 0; i < m_announce_msg.Count; ++i)
			{
				// 410 is the right edge of the visible strip, and later messages start further
				// right, so the loop can stop here. Example: with pos -50 and widths 300 and 100,
				// the first is drawn at -50 and the loop stops at 450.
				if (ann_p > 410)
					break;

				if (m_announce_msg[i].section == null)
					continue;

				if (ann_p + m_announce_msg[i].section.width >= 0)
				{
					m_announce_msg[i].section.draw(ann_p, 10.0f, 410, 30, m_style_broadcast, true);
				}

				ann_p += m_announce_msg[i].section.width + 200.0f;
			}

			GUI.EndGroup();
			// * End

			GUI.EndGroup();
			// * End
		}
	}
	//
	// private void AddAnnounceMessage(string msg)
	// Description  添加新公告到 新公告列表，如果列表之前是空的将 current_announce_pos 重置
	// 比如：如果之前公告滚完消失，重新添加公告会从第一条公告重头滚起
	// 
	private void AddAnnounceMessage(string msg)
	{
		m_announce_msg.Add(new AnnounceMsg(msg));

		if (m_announce_msg.Count == 1)
		{
			current_announce_pos = 410.0f;
		}
	}

	// private void recalcAnnounceSize()
	// Description 为每个公告做排版
	// 
	private void recalcAnnounceSize()
	{
		for (int i = 0; i < m_announce_msg.Count; ++i)
		{
			if (m_announce_msg[i].section == null)
			{
				m_announce_msg[i].section = new ScenarioSection();
				m_announce_msg[i].section.setParams(100000, 18, AnnounceFontSize);
				// Sections are built lazily here, once per message, with a fixed markup prefix
				// added before the text.
				m_announce_msg[i].section.makes_string("#c=CCFFFF#b=1" + m_announce_msg[i].msg, m_style_broadcast, true);
			}
		}
	}
}
