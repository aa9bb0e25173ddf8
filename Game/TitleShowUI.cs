/*
 * Shows a centered, outlined title that stays fully opaque for about one second and then fades out
 * over the next second before hiding. setTitle starts the sequence, Update counts the steps down
 * with frame time, and Web_OnGUI draws using the alpha that Update sets.
 */
using UnityEngine;
using Database;

public class TitleShowUI : BaseUI
{
    private int m_step = 0;
    private float m_stepTime = 0;
    private string m_title = string.Empty;
    private GUIStyle textStyle = new GUIStyle();
	
    public override void Start()
    {
        visible_count = false;
        base.Start();
    }
	
    public void setTitle(string title)
    {
        // Step 2 is the opaque second and step 1 the fade; at 0 or below Update hides the title.
        m_step = 2;
        m_stepTime = 1;
        m_title = title;
        Visible();
    }
	
    void Update()
    {
        if(m_step <= 0)
        {
            Hide();
            return;
        }
		
        if(m_step == 1)
        {
            // m_stepTime runs from 1 to 0 during this step, so alpha goes from 0.5 to 0; it drops
            // from 1 to 0.5 when step 2 ends.
            textStyle.normal.textColor = new Color(1, 1, 1, m_stepTime/2);
        }
        else if(m_step == 2)
        {
            textStyle.normal.textColor = new Color(1, 1, 1, 1);
        }
		
        // Each step lasts about one second; when the timer reaches zero the step is decremented
        // and the timer reset.
        m_stepTime -= Time.deltaTime;
        if(m_stepTime <= 0)
        {
            m_step--;
            m_stepTime = 1;
        }
    }
	
    protected override void Web_OnGUI()
    {
        GUI.depth = -200;
        // The outline uses the text's alpha, so it fades along with the text.
        GUIExtra.OutlinedLabel(new Rect(Screen.width/2 - 200, Screen.height/2 - 30, 400, 60), m_title, 1, new Color(0, 0, 0, textStyle.normal.textColor.a), textStyle);
    }
	
    public override void PrepareLoading(string id)
    {
        AddAsset("ui_share");
    }
	
    /// <summary>
    /// Fixed style settings; afterwards Update changes only textColor.
    /// </summary>
    protected override void Show()
    {
        textStyle.fontSize = 24;
        textStyle.normal.textColor = new Color(1, 1, 1, 1);
        textStyle.alignment = TextAnchor.MiddleCenter;
        textStyle.fontStyle = FontStyle.Bold;
    }

}
