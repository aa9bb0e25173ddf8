/*
 * Plays a frame animation by drawing one GUIStyle per frame through __BaseUI.Label. draw advances
 * at most one frame per call once the clock passes m_nextFarmeTime. Frames loop forward with
 * wraparound or, in reversal mode, bounce between the first and last frame with an extra pause on
 * returning to 0. update only marks a non-looping animation finished when the last frame is
 * showing, so callers need both update and draw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;
using ProtoBuf;

public class FrameAnimation
{
	public FrameAnimation(string name,List<GUIStyle> styList,float intervalTime, System.DateTime
 nextFarmeTime,Rect rc,int animeStartIdx,bool isCirculate,bool isreversal,float pausetime)
	{
		setFrameAnimation(name,styList,intervalTime,nextFarmeTime,rc,animeStartIdx,isCirculate,isreversal,pausetime);
	}
	public FrameAnimation(string name,List<GUIStyle> styList,float intervalTime, System.DateTime
 nextFarmeTime,Rect rc,int animeStartIdx,bool isCirculate)
	{
		setFrameAnimation(name,styList,intervalTime,nextFarmeTime,rc,animeStartIdx,isCirculate,false,0);
	}
	public void setFrameAnimation(string name,List<GUIStyle> styList,float intervalTime, System.DateTime
                            nextFarmeTime,Rect rc,int animeStartIdx,bool isCirculate,bool isreversal,float pausetime)
    {
		// The list ends up holding the caller's style objects, not copies, and a second call
		// appends rather than replaces.
		for(int i=0;i<styList.Count;++i)
		{
			GUIStyle style = new GUIStyle();
			style=styList[i];
			m_styList.Add(style);
		}
		m_intervalTime = intervalTime;
		m_nextFarmeTime = nextFarmeTime;
		m_animeIdx = animeStartIdx;
		m_rect = rc;
		m_isCirculate = isCirculate;
		m_isreversal = isreversal;
		m_pausetime = pausetime;
		m_name = name;

    }
    public bool isFinished(){return m_isFinished;}
    public void setFinished(){m_isFinished = true;}
	public void setRect(Rect rc){m_rect = rc;}
	public Rect getRect(){return m_rect;}
	
	public void update()
	{
		
		if(!m_isCirculate)
		{
			if(m_animeIdx==m_styList.Count-1)
			{
				m_isFinished = true;
			}
		}	
		
	}
	
	private enum TYPE {
		PLUS=1,
		MINUS,
	};
	
	public void draw()
	{
		
		if(System.DateTime.Now>= m_nextFarmeTime)
		{
			if(m_isreversal)
			{
				// With 4 frames: 0,1,2,3, then MINUS at 3 gives 2,1,0, then PLUS again.
				if(m_animeIdx==0)
				{
					type = TYPE.PLUS;	
				}
				else if(m_animeIdx == m_styList.Count-1)
				{
					type = TYPE.MINUS;	
				}
				switch(type)
				{
				case TYPE.PLUS:
					m_animeIdx++;
					break;
				case TYPE.MINUS:
					m_animeIdx--;
					break;
				}
				
			}
			else
			{
				m_animeIdx =  (m_animeIdx+1)%m_styList.Count;
			}
			m_nextFarmeTime = System.DateTime.Now.AddSeconds(m_intervalTime);
			// After the normal interval, an extra m_pausetime is added whenever reversal mode
			// lands on frame 0.
			if(m_isreversal&&m_animeIdx==0)
			{
				m_nextFarmeTime = m_nextFarmeTime.AddSeconds(m_pausetime);
			}
		}
 		// Draws the current frame on every call, whether or not it advanced.
 		__BaseUI.Label(m_rect,string.Empty,m_styList[m_animeIdx]);
	}
	private int m_animeIdx;
	private float m_intervalTime;
	private System.DateTime m_nextFarmeTime = new System.DateTime();
	private List<GUIStyle> m_styList = new List<GUIStyle>();
    private Rect m_rect;
	private bool m_isCirculate;
	private bool m_isreversal;
	public string m_name = string.Empty;
	/// <summary>
	/// Kept between calls so the middle frames keep moving in the last chosen direction.
	/// </summary>
	private TYPE type = TYPE.PLUS;
	private bool m_isFinished;
	private float m_pausetime;

}
