/*
 * Animates short-lived floating labels. Each Bubble eases its rectangle toward a destination and
 * its text colour toward a target colour with SmoothDamp. It can also scale about its centre along
 * a curve and pulse its font size. BubbleManager keeps the live bubbles in a list: callers add
 * bubbles and tune them through the returned reference, call Update once per frame, then call Draw
 * from GUI code. A bubble expires once more than its duration has passed since it was created.
 */
using UnityEngine;
using System.Collections.Generic;

public class BubbleManager {
	public class Bubble {
		GUIContent m_content;
		GUIStyle m_style;
		Rect m_currentRect;
		Vector2 m_dstPosition;
		Vector2 m_refSpeedPosition;
		bool m_bScale = false;
		float m_scale = 1.0f ;

		/// <summary>
		/// Scale curve hook: it receives the fraction of the duration elapsed and writes the new
		/// scale through the ref argument.
		/// </summary>
		public delegate void delegate_Func( float ts , ref float scale );

		delegate_Func m_delegateFunc = null ;

		Color m_currentColor;
		Color m_targetColor;
		Color m_refSpeedColor;

		float m_duration;
		float m_createTime;

		int m_fontSize;
		float fontChangeSpeed = 0.0f;
		float m_currentFontSize = 1.0f;
		int m_fontMaxToSize = 0;
		bool fontMaxed = false;
		bool m_bOutlined = true;
		float fontMaxedTime = -1.0f;
		
		public Vector2 DestPosition {
			get { return m_dstPosition; }
			set { m_dstPosition = value; }
		}
		
		public Rect CurrentRect {
			get { return m_currentRect; }
			set { m_currentRect = value; }
		}
	
		public Bubble( GUIContent cont, GUIStyle style, Rect rc, Vector2 dst_pos, Color target_clr, float duration ) {
			// Content and style are copied, so the per-frame font size changes in Update affect
			// only this bubble and not the caller's style. The start colour comes from the style's
			// normal text colour.
			m_content = new GUIContent(cont) ;
			m_style = new GUIStyle( style );

			m_currentRect = rc;
			m_dstPosition = dst_pos;

			m_currentColor = style.normal.textColor;
			m_targetColor = target_clr;

			m_duration = duration;

			m_createTime = Time.time;

			m_fontSize = m_style.fontSize;
			m_currentFontSize = m_fontSize - 1;
		}

		public Bubble( GUIContent cont, GUIStyle style, Rect rc, Vector2 dst_pos, Color target_clr, float duration, int fontMaxTo ) {
			m_content = new GUIContent(cont) ;
			m_style = new GUIStyle( style );
			
			m_currentRect = rc;
			m_dstPosition = dst_pos;
			
			m_currentColor = style.normal.textColor;
			m_targetColor = target_clr;
			
			m_duration = duration;
			
			m_createTime = Time.time;
			
			m_fontSize = m_style.fontSize;
			m_currentFontSize = m_fontSize - 1;
			m_fontMaxToSize = fontMaxTo;
		}

		/// <summary>
		/// ts 是从0-1.0，用来控制sacle的变化
		/// </summary>
		/// <param name="ts">Ts.</param>
		/// <param name="scale">Scale.</param>
		void default_func( float ts , ref float scale ) {
			// The default curve joins without jumps: ts 0.1 gives 1.25, ts 0.2 peaks at 1.5, ts
			// 0.4 gives 1.0, and from 0.6 on the scale holds at 0.5.
			if( ts < 0.2f ) {
				scale = 1.0f + ts * 2.5f ;
			}
			else if( ts < 0.6f ) {
				scale = 1.5f - (ts-0.2f) * 2.5f ;
			}
			else {
				scale = 0.5f ;
			}
		}

		public void Update() {
			// The whole duration is the SmoothDamp smoothing time; each axis and colour channel
			// keeps its own velocity field, which must persist between calls.
			m_currentRect.x = Mathf.SmoothDamp( m_currentRect.x, m_dstPosition.x, ref m_refSpeedPosition.x, m_duration);
			m_currentRect.y = Mathf.SmoothDamp( m_currentRect.y, m_dstPosition.y, ref m_refSpeedPosition.y, m_duration);

			if( m_bScale ) {
				// The elapsed fraction is not clamped, but BubbleManager.Update removes expired
				// bubbles before updating, so under the manager it stays at or below 1.
				float tsScale = (Time.time - m_createTime) / m_duration ;

				if( m_delegateFunc == null ) {
					default_func( tsScale , ref m_scale ) ;
				}
				else {
					m_delegateFunc( tsScale , ref m_scale );
				}
			}

			m_currentColor.r = Mathf.SmoothDamp( m_currentColor.r, m_targetColor.r, ref m_refSpeedColor.r, m_duration);
			m_currentColor.g = Mathf.SmoothDamp( m_currentColor.g, m_targetColor.g, ref m_refSpeedColor.g, m_duration);
			m_currentColor.b = Mathf.SmoothDamp( m_currentColor.b, m_targetColor.b, ref m_refSpeedColor.b, m_duration);
			m_currentColor.a = Mathf.SmoothDamp( m_currentColor.a, m_targetColor.a, ref m_refSpeedColor.a, m_duration);

			// Font pulse: m_currentFontSize eases from fontSize-1 toward fontSize-fontMaxTo, so
			// the drawn size climbs from about 1 toward fontMaxTo. With base 20 and fontMaxTo 30,
			// the size passes 20, the time is recorded, and 0.07 s later the size is pinned back
			// to 20. The int cast truncates the eased value.
			if( m_content.text.Length > 0 && m_fontMaxToSize > 0 ) {
				m_currentFontSize = Mathf.SmoothDamp( m_currentFontSize, m_fontSize - m_fontMaxToSize, ref fontChangeSpeed, 0.08f ) ;
				m_style.fontSize = m_fontSize - (int)m_currentFontSize ;

				if( m_style.fontSize > m_fontSize && fontMaxedTime < 0 ){
					fontMaxed = true ;					
					fontMaxedTime = Time.time ;
				}

				if( fontMaxed && Time.time - fontMaxedTime > 0.07f ) {
					m_style.fontSize = m_fontSize ;
				}
			}
		}

		public bool isFinished(){
			return Time.time - m_createTime > m_duration;			
		}
		
		public void Draw() {
			// GUI colours are global, so they are saved here and restored afterwards to leave
			// later GUI calls unaffected.
			Color backupContentColor = GUI.contentColor;
			Color backupBackColor = GUI.backgroundColor;
		
			GUI.contentColor = m_currentColor;
			GUI.backgroundColor = m_currentColor;

			Rect rc = m_currentRect ;

			if( m_bScale ) {
				// Scales the rect about its centre: a 100-wide rect at scale 1.5 moves left by 25
				// and becomes 150 wide.
				rc = new Rect( m_currentRect.x + ( 1.0f - m_scale ) * m_currentRect.width / 2 , m_currentRect.y + ( 1.0f - m_scale ) * m_currentRect.height / 2 , m_scale * m_currentRect.width , m_scale * m_currentRect.height );
			}

			if( m_content.text.Length > 0 && m_bOutlined ) {
				// The outline is black with the bubble's current alpha, so it fades together with
				// the text.
				__BaseUI.OutlinedLabel( rc  , m_content.text , 1 , new Color(0.0f,0.0f,0.0f, m_currentColor.a ) , m_style , m_currentColor );
			}
			else {
				GUI.Label( rc , m_content , m_style );
			}
			
			GUI.contentColor = backupContentColor;
			GUI.backgroundColor = backupBackColor;
		}

		public void setScale( bool bScale , delegate_Func func ) {
			// Resets the scale to 1; a null func makes Update use default_func.
			m_bScale = bScale;
			m_scale = 1.0f ;
			m_delegateFunc = func ;
		}

		public void setOutlined( bool bOutlined ) {
			m_bOutlined = bOutlined ;
		}
	};

	List<Bubble> BubbleList = new List<Bubble>();

	//-------------------------------------
	// 外部只处理添加气泡，然后 manager 来处理气泡的渐变
	//-------------------------------------
	public BubbleManager() {
	}

	public Bubble AddBubble( GUIContent cont, GUIStyle style, Rect current_rc, Vector2 dst_pos, Color target_clr, float duration ){
		Bubble bubble = new Bubble( cont, style, current_rc, dst_pos, target_clr, duration );
		BubbleList.Add( bubble ) ;

		return bubble ;
	}
	
	public Bubble AddBubble( GUIContent cont, GUIStyle style, Rect current_rc, Vector2 dst_pos, Color target_clr, float duration , int fontMaxTo ){
		Bubble bubble = new Bubble( cont, style, current_rc, dst_pos, target_clr, duration , fontMaxTo );
		BubbleList.Add( bubble ) ;
		
		return bubble ;
	}
	
	public void Update(){
		// After RemoveAt the next bubble shifts into slot ii, so ii steps back to avoid skipping
		// it.
		for( int ii = 0 ; ii < BubbleList.Count ; ++ii ){
			if( BubbleList[ii].isFinished() ){
				BubbleList.RemoveAt( ii );
				ii -- ;
				continue ;
			}
			
			BubbleList[ii].Update();
		}
	}
	
	public void Draw(){
		foreach( Bubble bubble in BubbleList ){
			bubble.Draw() ;
		}
	}

	public void Clear() {
		BubbleList.Clear() ;
	}
}
