/*
 * Counts frames over two-second windows into the static fps. While OptionUI.quality_auto is set,
 * it lowers quality below 20 fps and raises it above 50. It clears that flag once two seconds pass
 * with no change. The component stays disabled until StartFPS.
 */
using UnityEngine;

using System;

public class FPS_Script : MonoBehaviour {
	
	public static float fps = 0;
	static float fps_count = 0;
	DateTime m_prevTime;
	DateTime m_adaptTime;
	
	// Use this for initialization
	void Start () {
		enabled = false;
	}
	
	public void StartFPS()
	{
		if(!enabled)
		{
			enabled = true;
			m_prevTime = DateTime.Now;
			
			m_adaptTime = DateTime.Now;
		}
	}

	// Update is called once per frame
	void Update () {
		TimeSpan deltaT = DateTime.Now-m_prevTime;
		if (deltaT.TotalSeconds >= 2) {
			// For example, 100 frames over 2.5 s gives 40; the frame that closes a window is not
			// counted.
			fps = (float)((double)fps_count / deltaT.TotalSeconds);
			fps_count = 0;
			
			m_prevTime = DateTime.Now;
		}
		else
			fps_count++;
		
		
		if(OptionUI.quality_auto)
		{
			deltaT = DateTime.Now-m_adaptTime;
			if(deltaT.TotalSeconds >= 2)
			{
				if(fps < 20 && QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					OptionUI.DecreaseLevel();
					m_adaptTime = DateTime.Now;
				}
				if(fps > 50 && QualitySettings.currentLevel != QualityLevel.Fantastic)
				{
					OptionUI.IncreaseLevel();
					m_adaptTime = DateTime.Now;
				}
			}
			
			// This is measured again after any change, so auto mode ends two seconds after the
			// last level change.
			deltaT = DateTime.Now-m_adaptTime;
			if(deltaT.TotalSeconds >= 2)
			{
				OptionUI.quality_auto = false;
			}
		}
	}
	
	void OnGUI()
	{
		GUI.depth = __BaseUI.UIDepth_Effect;
		// not on phone
		if(RuntimePlatform.Android != Application.platform && RuntimePlatform.IPhonePlayer != Application.platform)		
			GUI.Label(new Rect(Screen.width-50, 60, 40, 20), fps.ToString());
		
		if(OptionUI.quality_auto)
		{
			GUI.BeginGroup(new Rect(Screen.width/2-100, Screen.height/2-50, 200, 100));
			GUI.Box(new Rect(0,0,200,100), "");
			
			GUI.Label(new Rect(50, 50, 100, 20), "显示调整中...");
			
			GUI.EndGroup();
		}
	}
}
