/*
 * Shows a campaign's possible drops as icons in a popup grid of three columns and two rows, with a
 * tooltip for each item and an OK button. `MyLoading` keeps the campaign and close callback and
 * queues the bundle and item icons. `AssetLoaded` fills in any missing icons, `Show` loads the
 * title texture, and OK hides the popup and runs `OnClose`.
 */
using System;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class DropUI : BaseUI
{
	Texture2D texDrop;
	Database.Campaign m_campaign;
	
	// Use this for initialization
	public override void Start () 
	{
		base.Start();
	}
	
	void Update()
	{
	}
	
	public void MyLoading(Database.Campaign c, __BaseUI.delegate_OnClose onClose)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		AddAsset("ui_anecdote");
		
		m_campaign = c;
		OnClose = onClose;
		foreach(_Treasure t in m_campaign.drops)
		{
			AddAssetSub(t.getIconName());
		}
		
		CollectingStart(false);
		
		StartLoading();
	}
	
	protected override void AssetLoaded(string AssetName)
	{
		foreach(_Treasure t in m_campaign.drops)
		{
			if(t.texIcon == null)
				t.texIcon = BaseAsset.LoadTexture(t.getIconName());
		}
	}

	protected override void Show()
	{
		MainUI.SetSubUI(this);
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_anecdote");
		texDrop = ab.Load("ui_zi3") as Texture2D;
	}
	
	protected override void Web_OnGUI()
	{
		if(!BeginGUI(290, 255, UIDepth_Sub2, _frame3Style, null))
			return;
		
		GUI.DrawTexture(_rect(w/2-78/2,20,78,17), texDrop);
		
		for(int y=0;y<2;++y)
		{
			for(int x=0;x<3;++x)
			{
				//draw icon
				GUI.Label(_rect(35+x*80,50+y*76,56,56), string.Empty, _iconStyle);
				
				// Fills the grid row by row. For example, y=1 and x=2 gives index 5. Slots past
				// `drops.Count` stay empty, and drops beyond six are not shown.
				int index = y*3 + x;
				if(index >= m_campaign.drops.Count)
					continue;
				
				_Treasure t = m_campaign.drops[index];
				// The tooltip key "drop" plus the index is parsed back by `drawTooltips`.
				Box(_rect(35+x*80,50+y*76,56,56), new GUIContent(string.Empty, "drop"+index), t.texIcon);
			}
		}
		
		if(_btnnewOK.Button(true, _rect(w/2-98/2,h-55,98,30)))
		{
			Hide();
			if(OnClose != null)
				OnClose();
		}
		
		EndGUI(false);
	}
	
	public override void drawTooltips(string tip)
	{
		if(tip.Contains("drop")==true)
		{
			// Strips the prefix to get the index, so "drop3" gives 3.
			int id = int.Parse(tip.Replace("drop", string.Empty));
			_Treasure t = m_campaign.drops[id];
			t.PrepTooltip();
			return;
		}
	}
}
