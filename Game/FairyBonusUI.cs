/*
 * Shows the rewards after a campaign troop is cleared, one row for each of three star medals.
 * Before showing, it credits the supplied bonuses to the character. setCampaign must be called
 * first, because MyLoading and drawing use the stored troop. MyLoading queues the "ui_fairy"
 * bundle and any missing bonus icons, and AssetLoaded fills in icons as they arrive. Web_OnGUI
 * compares the stars held before the fight with the troop's current stars to mark each medal as
 * already earned, newly earned or missing. OK clears the troop and runs the close callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FairyBonusUI : BaseUI
{
	private Database.Campaign m_campaign;
	public Database.CampaignTroop m_troop;
	/// <summary>
	/// Bitmask of stars held before this result, one bit per medal (bit 0 to bit 2). The troop's
	/// data_.star_level holds the current stars.
	/// </summary>
	private byte star_level;
	/// <summary>
	/// Set in MyLoading; the rotating light on newly earned medals turns according to the time
	/// elapsed since then.
	/// </summary>
	private DateTime m_startTime;
    /// <summary>
    /// Rewards to credit and announce once in MyLoading. It may be null.
    /// </summary>
    private List<_Treasure> m_vctBonuses;

	private Texture2D texTitle;
	/// <summary>
	/// Indexed by star. texMedals is drawn once the star is held, and texMedalsMask is drawn
	/// otherwise.
	/// </summary>
	private Texture2D[] texMedals = new Texture2D[3];
	private Texture2D[] texMedalsMask = new Texture2D[3];
	private Texture2D texDiFinished;
	private Texture2D texDiUnfinish;
	private Texture2D texDiGet;
	private Texture2D texLight;
	private Texture2D texShadow;
	private Texture2D texBlack;

	private GUIStyle styHover = new GUIStyle();

	public override void Start()
	{
		base.Start();
	}

	void Update()
	{
	}

    /// <summary>
    /// Stores the data the rest of the class reads. It must be called before MyLoading, which reads
    /// m_troop.bonuses.
    /// </summary>
    public void setCampaign(Database.Campaign campaign, Database.CampaignTroop troop, byte _star_level, List<_Treasure> vctBonuses, __BaseUI.delegate_OnClose onClose)
	{
		m_campaign = campaign;
		m_troop = troop;
		star_level = _star_level;
        m_vctBonuses = vctBonuses;
		OnClose = onClose;
	}

	public void MyLoading()
	{
		AddAsset("ui_fairy");
		m_startTime = DateTime.Now;
		// Icons not cached on the bonus are queued so AssetLoaded can attach them.
		foreach (_Treasure bonus in m_troop.bonuses)
		{
			if (bonus.texIcon == null) AddAssetSub(bonus.getIconName());
		}
		CollectingStart(false);
		StartLoading();

        if (m_vctBonuses != null)
        {
            foreach (var bonus in m_vctBonuses)
            {
                // Only bonuses with a positive amount in param[1] are announced. Only those also
                // flagged bAdd are credited to the character here.
                if (bonus.param[1] > 0)
                {
					//提示添加的内容
					drawStateBubble(bonus.name + bonus.param[1]);
                    if (bonus.bAdd)
                    {
                        var typ = Global.getTreasureTypeTemplate((uint)bonus.type);
                        if (typ.type == 2)
                        {
                            // Materials are keyed by type in the high bits and item id in the low
                            // 8 bits. Type 3 with id 5 gives (3 << 8) | 5 = 773.
                            int wdIndex = (bonus.type << 8) | (bonus.param[0]);
                            Global.character_.addParam("material", wdIndex, bonus.param[1]);
                        }
                        else
                        {
                            Global.character_.addParam(bonus.name, bonus.param[0], bonus.param[1]);
                        }
                    }
                    
                }
            }
        }
	}

	/// <summary>
	/// Runs for each loaded asset. Every bonus whose icon is still missing gets one, so icons that
	/// are already set are not loaded again.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		foreach (_Treasure bonus in m_troop.bonuses)
		{
			if (bonus.texIcon == null)
				bonus.setTexIcon(LoadTexture(bonus.getIconName()));
		}
	}

	protected override void Show()
	{
		Enable();
		Visible();

		AssetBundle loadedAssetBundle = was.GetAsset("ui_fairy");
		texTitle = loadedAssetBundle.Load("ui_zi_gx") as Texture2D;
		texMedals[0] = loadedAssetBundle.Load("ui_huizhang4") as Texture2D;
		texMedals[1] = loadedAssetBundle.Load("ui_huizhang5") as Texture2D;
		texMedals[2] = loadedAssetBundle.Load("ui_huizhang6") as Texture2D;
		texMedalsMask[0] = loadedAssetBundle.Load("ui_huizhang4_4") as Texture2D;
		texMedalsMask[1] = loadedAssetBundle.Load("ui_huizhang5_5") as Texture2D;
		texMedalsMask[2] = loadedAssetBundle.Load("ui_huizhang6_6") as Texture2D;
		texDiFinished = loadedAssetBundle.Load("ui_bar6") as Texture2D;
		texDiUnfinish = loadedAssetBundle.Load("ui_bar7") as Texture2D;
		texDiGet = loadedAssetBundle.Load("ui_bar5") as Texture2D;
		texShadow = loadedAssetBundle.Load("ui_shadowbar2") as Texture2D;
		texBlack = loadedAssetBundle.Load("ui_black") as Texture2D;
		texLight = loadedAssetBundle.Load("ui_light") as Texture2D;

		styHover.normal.background = loadedAssetBundle.Load("ui_bar5") as Texture2D;
		// Nine-slice border, so the bar can stretch without distorting its corners.
		styHover.border = new RectOffset(20, 20, 20, 20);
	}

	protected override void Web_OnGUI()
	{
		if (!BeginGUI(438, 383, __BaseUI.UIDepth_Sub, _bgStyle, null)) return;
		Box(_rect(w / 2 - 69, 20, 138, 16), texTitle);
		// Rows for stars 0 to 2, spaced 98 px apart. With before = 0b001 and now = 0b011: row 0 is
		// finished and lists no rewards, row 1 glows as newly earned, and row 2 stays unfinished
		// with dimmed rewards.
		for (int i = 0; i < 3; i++)
		{
			BeginGroup(_rect(0, 5 + 98 * i, w, 140));
			// A star held now but not before counts as newly earned. It gets the highlighted bar
			// and a light rotating about its medal.
			if ((star_level & (1 << i)) == 0 && (m_troop.data_.star_level & (1 << i)) != 0)
			{
				Box(_rect(11, 25, 416, 103), texDiGet);
				TimeSpan lastTime = DateTime.Now - m_startTime;
				// The light turns 8 degrees per second since loading. The rotation is undone right
				// after drawing so later controls are not rotated.
				GUIUtility.RotateAroundPivot((float)(8 * lastTime.TotalSeconds), new Vector2(80, 65));
				Box(_rect(15, 0, 130, 130), texLight);
				GUIUtility.RotateAroundPivot(-(float)(8 * lastTime.TotalSeconds), new Vector2(80, 65));
			}
			else if ((star_level & (1 << i)) != 0)
			{
				Box(_rect(11, 25, 416, 103), texDiFinished);
			}
			else
			{
				Box(_rect(11, 25, 416, 103), texDiUnfinish);
			}
			int j = 0;
			int nTot = 0;
			Box(_rect(55, 35, 51, 72), (m_troop.data_.star_level & (1 << i)) != 0 ? texMedals[i] : texMedalsMask[i]);
			// Invisible label that carries the "medal" tooltip key, which drawTooltips parses back
			// into the row index.
			GUI.Label(_rect(20, 25, w - 40, 80), new GUIContent(string.Empty, "medal" + i.ToString()), normalStyle);
			// Rewards are listed only for stars not held before. Each row shows the bonuses tagged
			// with that star, laid out 130 px apart.
			if ((star_level & (1 << i)) == 0) foreach (_Treasure bonus in m_troop.bonuses)
			{
				if (bonus.star_level == i)
				{
					BeginGroup(_rect(160 + j * 130, 50, 200, 80));
					Box(_rect(38, 7, 150, 40), texShadow);
					GUI.Label(_rect(5, 6, 40, 40), string.Empty, _icondiStyle);
					Box(_rect(5, 6, 40, 40), bonus.texIcon);
					// Dims the icon of a reward whose star is still missing.
					if ((m_troop.data_.star_level & (1 << i)) == 0) Box(_rect(5, 6, 40, 40), texBlack);
					Label(_rect(70, 8, 60, 20), bonus.strParam[0], _textNLeft, bonus.clr);
					Label(_rect(70, 26, 60, 20), ("+") + bonus.strParam[1], _numLeft, _clrCyan);
					EndGroup();
					j++;
				}
				nTot++;
			}
			EndGroup();
		}
		// Drops the troop reference, hides the window, clears the sub-UI slot, then calls the
		// close callback if one was given.
		if (_btnOK.Button(true, _rectB(w / 2 - 49, 55, 98, 30), string.Empty))
		{
			m_troop = null;
			Hide();
			MainUI.SetSubUI(null);
			if (OnClose != null) OnClose();
		}
		EndGUI(false);
	}

	public override void drawTooltips(string tip)
	{
		TooltipUI tooltipUI = BaseUI.GetTooltipUI();
		// The tooltip key names its kind and ends with an index. "bonus" is checked before
		// "medal".
		if (tip.Contains("bonus"))
		{
			int i = int.Parse(tip.Replace("bonus", string.Empty));
			m_troop.bonuses[i].PrepTooltip();
		}
        else if (tip.Contains("medal"))
		{
            // The medal index in the key is the star row. It is passed with the troop so the
            // tooltip can describe that star's condition.
            int i = int.Parse(tip.Replace("medal", string.Empty));
            tooltipUI.ShowTooltipFairyCond(m_troop, i);
		}
	}
}
