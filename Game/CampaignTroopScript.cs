/*
 * Draws one campaign-map troop's overlay and turns clicks on it into combat requests. Most troops
 * get a bobbing speech bubble above the mesh. A killed troop in a fairy campaign gets a
 * three-medal bar instead. A click on either overlay, or on the mesh, calls ParentUI.wantCombat
 * with the troop id. setTroop must run before any OnGUI or mouse callback, because every path
 * reads ParentUI and Troop. Update advances a per-instance timer that drives the bob, and the
 * static bubble helpers share one cached ScenarioSection. Hovering routes through TooltipUI back
 * into drawTooltips with the key "CampaignTroopScript".
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;



public class CampaignTroopScript : MeshScript
{
	CampaignBaseUI		ParentUI;
	Database.CampaignTroop Troop;

	float m_fTime;
	float yheight;

	/// <summary>
	/// Shared by every troop and by both static draw methods. Its layout is rebuilt only when the
	/// incoming text differs from its current content.
	/// </summary>
	static ScenarioSection ssBubble = new ScenarioSection();
	/// <summary>
	/// Scratch list reused by drawTooltips when filtering Troop.bonuses.
	/// </summary>
	List<_Treasure> temptre = new List<_Treasure>();

	public override void Start()
	{
		// Random start phase (0 to 1 s) so troops on the same map do not bob in step.
		m_fTime = UnityEngine.Random.value;
	}

	void Update()
	{
		m_fTime += Time.deltaTime;

		float fsec = 0.7f;
		// tt is m_fTime modulo 1.4 s (twice fsec); for example, m_fTime 3.15 gives 3.15 - 2 * 1.4
		// = 0.35.
		float tt = m_fTime - (int)(m_fTime / fsec / 2) * fsec * 2;
		// Triangle wave running from 10 down to 0 and back over 1.4 s; tt 0.35 gives (0.7 - 0.35)
		// / 0.7 * 10 = 5. The result is added to the overlay's y each frame.
		yheight = tt > fsec ? (tt - fsec) / fsec * 10 : (fsec - tt) / fsec * 10;
	}

	public void Init()
	{
		if (animation != null && animation["stand"] != null)
		{
			animation.CrossFade("stand");
		}
	}

	public override void	Hide()
	{
		base.Hide();
	}

	protected override void Phone_OnGUI()
	{
		if (Camera.main == null)
			return;

		if (Troop.mesh == null)
			return;

		
		// Overlays are not drawn while the newbie quest panel is showing.
		NewbieQuestUI newbieUI = BaseUI.GetRootUI().GetComponent<NewbieQuestUI>();
		
		if (newbieUI)
		{
			if (MainUI.isShowNewbieQuest || newbieUI.IsVisible())
				return;
		}
			
        // Hidden when the troop cannot be attacked, is killed outside guild battles, or has
        // show_arrow off. The one exception is a killed troop in a fairy campaign, which still
        // shows its medal bar.
        if (Troop.canattack == false ||
            	(ParentUI.m_campaign.idcampaign_type != (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE && Troop.killed == true) ||
            	Troop.show_arrow == false)
        {
            if (!Troop.killed || !ParentUI.m_campaign.fairy)
                return;
        }

		GUI.depth = BaseUI.UIDepth_Scene;

		Vector3 pos = Troop.mesh.transform.position;
		// Anchors at the top of the collider bounds rather than at the mesh origin, so the overlay
		// sits above the model.
		pos.y = Troop.mesh.collider.bounds.center.y + Troop.mesh.collider.bounds.extents.y;
		
		pos = Camera.main.WorldToScreenPoint(pos);
		// Screen points have y growing upward from the bottom, while GUI rects have y growing
		// downward from the top, so the value is flipped.
		pos.y = Screen.height - pos.y;
		pos.x -= 15;
		pos.y -= 100;

        if (Troop.killed && ParentUI.m_campaign.fairy)
        {
            Rect rc = new Rect(pos.x - 40, pos.y + yheight + 30, 95, 41);

            checkHover(rc, "CampaignTroopScript");

            BeginGroup(rc);

            rc = new Rect(0, 0, 95, 41);
			Box(rc, FairyUI.texBar);

            // Bit i of star_level picks earned or masked art for medal i; star_level 5 (binary
            // 101) lights medals 0 and 2 and masks medal 1.
            for (int i = 2; i >= 0; --i)
                Box(new Rect(7 + i * 27, 4, 28, 33), (Troop.data_.star_level & (1 << i)) != 0 ? FairyUI.texMedals[i] : FairyUI.texMedalsMask[i]);

            // An invisible button over the whole bar makes it clickable. The bar is drawn even
            // while disabled; only the click is gated.
            if (IsEnable() && GUI.Button(rc, string.Empty, normalStyle))
            {
                ParentUI.wantCombat(Troop.data_.idtroop);
            }
            EndGroup();
        }
        else
        {
            Rect rc = new Rect(pos.x, pos.y + 20, 79, 72);

            // May move rc to the left of the anchor; the returned side goes to the bubble drawer
            // so the hit area and the art line up.
            bool bRight = calcTroopRect(Troop.message, ref rc);

            checkHover(rc, "CampaignTroopScript");

            if (BaseAsset._PHONEUI)
                drawTroopBubble_phone(Troop.message, _iconAttack, pos, m_bHover, bRight, yheight, ParentUI.m_campaign.idcampaign_type);
            else
                drawTroopBubble(Troop.message, _iconAttack, pos, m_bHover, bRight, yheight, ParentUI.m_campaign.idcampaign_type);

            // Returns before the click button only; the bubble has already been drawn.
            if (!IsEnable())
                return;

            if (GUI.Button(rc, string.Empty, normalStyle))
            {
                ParentUI.wantCombat(Troop.data_.idtroop);
            }
        }
    }
	
	/// <summary>
	/// Text up to 200 px wide at size 20 gives width + 100 (150 -&gt; 250). Wider text is
	/// remeasured at size 16 and halved, matching a two-line wrap. If the right edge would pass
	/// Screen.width - 100, the rect is moved to end at its original x and false is returned. The
	/// height is never changed.
	/// </summary>
	public static bool calcTroopRect(string msg, ref Rect rc)
	{
        Vector2 sz = CalcSize(msg, _textNLeft, 20);
        bool bRight = true;
		if (sz.x <= 200)
			rc.width = sz.x + 100;
		else
        {
            sz = CalcSize(msg, _textNLeft, 16);
            rc.width = sz.x / 2 + 100;
        }

		if (rc.x + rc.width > Screen.width - 100)
		{
			rc.x = rc.x - rc.width;
            bRight = false;
		}
        return bRight;
	}

	public static void drawTroopBubble(string msg, Texture2D tex, Vector2 pos, bool bHover, bool bRight, float yheight, int campaigntype)
	{
		// Unhovered bubbles are tinted slightly darker; the colour is reset to white at the end.
		if (!bHover)
			GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1);

		string content = "#c=000000" + msg;
		if(ssBubble.content != content)
		{
			// Layout cascade: try size 18 in a 400 px box. If that is wider than 250 px, use size
			// 14, and if it still fits on one line (height under 28), re-wrap to half its width
			// plus 10. Widths from 201 to 250 px use size 16 instead.
			ssBubble.setParams(400, 100, 18);
			ssBubble.makes_string(content, _textNLeft);
			if ( ssBubble.width > 250 )
			{
				ssBubble.setParams(400, 100, 14);
				ssBubble.makes_string(content, _textNLeft);
				if(ssBubble.height < 28)
				{
					ssBubble.setParams((int)ssBubble.width/2 + 10, 100, 14);
					ssBubble.makes_string(content, _textNLeft);
				}
			}
			else if (ssBubble.width > 200)
			{
				ssBubble.setParams(400, 100, 16);
				ssBubble.makes_string(content, _textNLeft);
			}
		}
		
		if (bRight)
		{
			// In guild battles an empty message draws no bubble; other campaign types draw it even
			// when empty. The icon below is drawn in both cases.
			if (campaigntype != (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE ||
				msg != string.Empty)
			{
				GUI.Label(new Rect(pos.x + 40, pos.y + yheight + 15 + 7, ssBubble.width + 60, 56), string.Empty, _bubbleStyle);
				// Centres the text vertically by offsetting half of the spare height inside the 56
				// px bubble.
				ssBubble.draw(new Rect(pos.x + 80, pos.y + yheight + 15 + 7 + (56 - ssBubble.height) / 2, ssBubble.width + 20, 56), _textNLeft);
			}
		}
		else
		{
			if (campaigntype != (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE ||
				msg != string.Empty)
			{
				// The mirrored bubble spans width + 60 and ends at pos.x + 40, exactly where the
				// right-side bubble would begin; its text is inset 30 px.
				GUI.Label(new Rect(pos.x + 40 - ssBubble.width - 60, pos.y + yheight + 15 + 7, ssBubble.width + 60, 56), string.Empty, _bubbleStyle);
				ssBubble.draw(new Rect(pos.x + 40 - ssBubble.width - 60 + 30, pos.y + yheight + 15 + 7 + (56 - ssBubble.height) / 2, ssBubble.width + 20, 56), _textNLeft);
			}
		}
		if (tex != null)
		{
			BaseUI.Box(new Rect(pos.x + 5, pos.y + yheight + 15, tex.width, tex.height), tex);
		}
		GUI.backgroundColor = new Color(1, 1, 1, 1);
	}

	public static void drawTroopBubble_phone(string msg, Texture2D tex, Vector2 pos, bool bHover, bool bRight, float yheight, int campaigntype)
	{
		if (!bHover)
			GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1);


		string content = "#c=000000" + msg;
		if(ssBubble.content != content)
		{
			// Phone layout uses size 20 in an 800 px box. Anything wider than 250 px is re-wrapped
			// at half its width plus 20.
			ssBubble.setParams(800, 100, 20);
			ssBubble.makes_string(content, _textNLeft);
			if ( ssBubble.width > 250 )
			{
				ssBubble.setParams((int)ssBubble.width/2 + 20, 100, 20);
				ssBubble.makes_string(content, _textNLeft);
			}

		}
		float fBubble = 63;
		if (bRight)
		{
			if (campaigntype != (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE ||
				msg != string.Empty)
			{
				// Raising the 63 px bubble by (63 - 56) / 2 = 3.5 px keeps it centred where the 56
				// px bubble would sit.
				GUI.Label(new Rect(pos.x + 40, pos.y + yheight + 15 + 7 - (fBubble - 56) / 2, ssBubble.width + 60, fBubble), string.Empty, _bubbleStyle);
				ssBubble.draw(new Rect(pos.x + 80, pos.y + yheight + 15 + 5 + (fBubble - ssBubble.height) / 2, ssBubble.width + 20, fBubble), _textNLeft);
			}
		}
		else
		{
			if (campaigntype != (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE ||
				msg != string.Empty)
			{
				GUI.Label(new Rect(pos.x + 40 - ssBubble.width - 60, pos.y + yheight + 15 + 7 - (fBubble - 56) / 2, ssBubble.width + 60, fBubble), string.Empty, _bubbleStyle);
				ssBubble.draw(new Rect(pos.x + 40 - ssBubble.width - 60 + 30, pos.y + yheight + 15 + 5 + (fBubble - ssBubble.height) / 2, ssBubble.width + 20, fBubble), _textNLeft);
			}
		}
		if (tex != null)
		{
			BaseUI.Box(new Rect(pos.x + 5, pos.y + yheight + 15, tex.width, tex.height), tex);
		}
		GUI.backgroundColor = new Color(1, 1, 1, 1);
	}

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();

        // Requests the tooltip once per hover, and only while the parent campaign UI is enabled.
        if (!ShowTooltip && ParentUI.IsEnable())
        {
            ShowTooltip = true;

            TooltipUI.setTooltip(this, "CampaignTroopScript");
        }
    }

    protected override void MyMouseExit()
    {
        base.MyMouseExit();

        if (ShowTooltip)
            ShowTooltip = false;

        // Clears the tooltip key even if no tooltip was shown.
        TooltipUI.setTooltip(this, string.Empty);
    }

    protected override void	MyMouseDown()
    {
        if (!IsEnable())
            return;

        ParentUI.wantCombat(Troop.data_.idtroop);
    }

    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "CampaignTroopScript");
    }

    /// <summary>
    /// In guild battles, guild contribution drops are removed from Troop.bonuses in place, on the
    /// shared troop object. Exercise campaigns overwrite Troop.level with the character's level
    /// before the tooltip is shown.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();

        if (tip == "CampaignTroopScript")
        {
			if (ParentUI.m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_EXERCISE)
			{
				Troop.level = Global.character_.level;
			}
			if (ParentUI.m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE)
			{
				temptre.Clear();
				foreach(_Treasure t in Troop.bonuses)
				{
					if ( t.type == (int)GameConstants.DROP_TYPE.DROP_TYPE_GUILD_CONTRIBUTE )
						continue;
					temptre.Add(t);
				}
				Troop.bonuses.Clear();
				for ( int i = 0; i < temptre.Count; ++i )
				{
					Troop.bonuses.Add(temptre[i]);
				}
			}
            ui.ShowTooltipTroop(Troop, "CampaignTroopScript");
        }
    }

	public void setTroop(CampaignBaseUI campaignUI, Database.CampaignTroop troop)
	{
		ParentUI = campaignUI;
		Troop = troop;
	}

	public void selectTroop(bool bSelect)
	{
		// Sets the RGB of each non-particle material to 2 when selected and back to 1 otherwise,
		// keeping alpha.
		float highlight = bSelect ? 2 : 1;

		// Visits only direct children; the root's own renderer and deeper descendants are
		// untouched.
		for (int i = 0; i < transform.GetChildCount(); ++i)
		{
			Transform child = transform.GetChild(i) as Transform;
			if (child.renderer == null || child.renderer.materials == null)
				continue;

			foreach (UnityEngine.Material material in child.renderer.materials)
			{
				if (material.shader.name.Contains("Particles"))
					continue;

				Color c = material.color;
				c.r = c.g = c.b = highlight;
				material.color = c;
			}
		}
	}
}
