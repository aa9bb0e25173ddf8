/*
 * Resets an artifact's level for a stone refund, with a plain option that returns 90 percent of
 * the cost and a gold option that charges 10 gold for the full cost. MyLoading picks the artifact
 * from the character's collection and queues the asset bundle. Web_OnGUI draws the dialog and
 * sends the request. The response handler applies the refund, sets the level to 1, calls
 * change_bvscore and switches back to the equipment UI.
 */
using UnityEngine;
using System.Collections;

public class ArtifactDowngradeUI : BaseUI
{
	GUIStyle ui_zi1 = new GUIStyle();
	GUIStyle ui_di03 = new GUIStyle();
	GUIStyle ui_di04 = new GUIStyle();

	_ButtonStyle button_mianfei = new _ButtonStyle();
	_ButtonStyle button_jinbi = new _ButtonStyle();

	/// <summary>
	/// Null until MyLoading finds the id; drawing and sending both stop while it is null.
	/// </summary>
	Database.Artifact artifact = null;

	bool sended = false;

	public void MyLoading(ushort aid)
	{
		// An unknown id returns before any loading starts, so the dialog never appears.
		if (Global.character_.artifacts.ContainsKey(aid))
			artifact = Global.character_.artifacts[aid];
		else
			return;

		BaseAsset.lds.Visible_sub();
		DisableAll();

		AddAsset("ui_equipmentreinforce");

		CollectingStart(false);
		StartLoading();
	}
	protected override void Show() 
	{
		var bundle = BaseAsset.was.GetAsset("ui_equipmentreinforce");

		ui_zi1.normal.background = bundle.Load("ui_zi1") as Texture2D;
		ui_di03.normal.background = bundle.Load("ui_di03") as Texture2D;
		ui_di04.normal.background = bundle.Load("ui_di04") as Texture2D;

		button_mianfei.make(bundle, "button_mianfei");
		button_jinbi.make(bundle, "button_jinbi");

		// Clears a pending-request flag left from an earlier opening.
		sended = false;

		EnableAll();
		BaseAsset.lds.Hide();
		Visible();
	}
	protected override void Web_OnGUI() 
	{
		DrawDown();
	}
	void DrawDown()
	{
		if (artifact == null) return;

		BeginGUI(_rectC(222,159,444,318),UIDepth_Sub);
		GUI.Box(_rect(0,0,444,318),string.Empty,_boxmsgStyle);
		Label(_rect(70,27,308,15),string.Empty,ui_zi1);

		Label(_rect(44,53,175,200),string.Empty,ui_di03);
		Label(_rect(223,53,175,200),string.Empty,ui_di04);
		// The right side shows the full cost for the gold option and the left side the plain
		// refund, cost * 9 / 10 truncated: 105 gives 94.
		uint cost = artifact.GetCost(0, artifact.level);
		ShadowLabel(_rect(290,181,84,21),cost.ToString(),_numLeft,_clrWhite);
		cost = cost * 9/10;
		ShadowLabel(_rect(108,181,84,21),cost.ToString(),_numLeft,_clrWhite);

		GUI.DrawTexture(_rect(85,178,23,23),_iconStone);
		GUI.DrawTexture(_rect(267,178,23,23),_iconStone);

		if(button_mianfei.Button(IsEnable(),_rect(78,203,110,40),string.Empty))
		{
			cs_artifact_downgrade(0);
		}
		if(button_jinbi.Button(IsEnable(),_rect(254,203,110,40),string.Empty))
		{
			ConsumeUI _consumeUI=(ConsumeUI)GetRootUI().GetComponent<ConsumeUI>();
			// A price of 10 gold, matching the deduction in the response handler.
			_consumeUI.setConsume(10,17,artifact_downgrade_OK);
		}

		if (_btnQuxiao3.Button(true,new Rect(310,267,80,22),string.Empty))
		{
			Hide();
			EquipmentUI _equipmentUI = (EquipmentUI)GetRootUI().GetComponent<EquipmentUI>();
            if (MainUI.handle_sub_ui(_equipmentUI))
                _equipmentUI.MyLoading();
		}
		GUI.Button(_rect(0,0,444,318),string.Empty,normalStyle);
		EndGUI(false);
	}
	public void artifact_downgrade_OK(bool bOK, object[] objs)
	{
		if(!bOK)
			return;

		cs_artifact_downgrade(1);
	
	}
	public void cs_artifact_downgrade(int isgold)
	{
		if (artifact == null) return;

		if (!sended)
		{
			sended = true;
			// A level of zero or below shows a message instead of sending.
			if (artifact.level <= 0)
			{
				GetMessageBox().setMessage(string.Empty,load_str(20050),rmg);
				return;
			}
			game.net.data.CtoS.CSArtifactDowngrade_0x32C c = new game.net.data.CtoS.CSArtifactDowngrade_0x32C();
			c.id = (uint)artifact.idartifact_template;
			c.isgold = (uint)isgold;

			// The hashtable travels as the callback argument, so the handler knows which option
			// and which artifact the answer belongs to.
			Hashtable ht = new Hashtable();
			ht["isgold"] = isgold;
			ht["aid"] = artifact.idartifact_template;

			RootUI.m_client.Send<game.net.data.CtoS.CSArtifactDowngrade_0x32C>((ushort)game.net.data.CtoS.GameCmd.ARTIFACT_DOWNGRADE, c, sc_artifact_downgrade, ht);
		}
	}
	public void sc_artifact_downgrade(System.IO.MemoryStream stream, object arg)
	{
		this.sended = false;

		if (stream == null) return;

		game.net.data.StoC.SCArtifactDowngrade_0x32C msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCArtifactDowngrade_0x32C>(stream);

		switch (msg.operate)
		{
		case game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.SUCCESS:

			Hashtable ht = (Hashtable)arg;
			int isgold = (int)ht["isgold"];
			ushort aid = (ushort)ht["aid"];
			Database.Artifact ad = Global.character_.artifacts[aid];
			uint cost = ad.GetCost(0, ad.level);
			if(isgold == 0)
			{
				// The plain option refunds 90 percent, truncated by the uint cast; the gold option
				// refunds the full cost and deducts 10 gold.
				cost = (uint)(cost * 0.9);
			}
			else
			{
				Global.character_.gold -= 10;
				BaseUI.drawStateBubble("gold" + -10);
			}
			// The cost is read before the level changes, so the refund is based on the level being
			// removed.
			Global.character_.stone += (int)cost;
			ad.level = 1;
			break;
		case game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.FAILING:
			break;
		default:
			break;
		}
		// Runs for every parsed response, success or not, as do hiding and reopening the equipment
		// UI; a null stream returns before all of this.
		Global.character_.change_bvscore();

		Hide();
		EquipmentUI _equipmentUI = (EquipmentUI)GetRootUI().GetComponent<EquipmentUI>();
        if (MainUI.handle_sub_ui(_equipmentUI))
		    _equipmentUI.MyLoading();
	}

}
