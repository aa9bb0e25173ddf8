/*
 * Handles the server replies for advancing an artifact's advanced level, paid either in high stone
 * or in gold, and the send and reply for resetting an artifact's level with a stone refund. It
 * also builds the 3D level markers under `upgrade_bg`, animates the flying effects in
 * `flying_obj`, draws the amulet panel and draws the recommended-equipment panel. The `sended`
 * flag is shared by the request senders and every reply handler: a sender does nothing while it is
 * true, and each handler clears it first, even on a null stream. `m_curgen` picks the general
 * whose artifact, amulet or equipment is acted on and drawn.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public partial class EquipmentReinforceUI : BaseUI
{
	/// <summary>
	/// Reply handler for the high-stone advanced upgrade. `arg` must be the artifact template id
	/// boxed as a ushort. The OK branch compares the reply with the still-unchanged local artifact,
	/// so every delta shown comes from the old values. `change_bvscore` at the end runs for every
	/// non-null reply, error outcomes included.
	/// </summary>
	public void sc_artifact_upgrade_advanced(MemoryStream stream, object arg)
	{
		sended = false;
		if(stream == null)
			return;
		
		ushort idartifact_template = (ushort)arg;
		Database.Artifact artifact = Global.character_.artifacts[idartifact_template];
		Database.FormGeneral general = null;
		if(Global.character_.form_generals_.ContainsKey(m_curgen))
			general = Global.character_.form_generals_[m_curgen];
		
		game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707 netData = (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707>(stream);
		
		switch((game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)netData.operate)
		{
		case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.OK:
		{
			if(netData.level_advanced > artifact.level_advanced)
			{
				// The template for the old level plus one gives the bubble amount. For example,
				// old level 2, a level-3 template with need_exp 500 and an old pool of 120 show
				// 380.
				Database._artifact_upgrade_advanced _upgrade_info = Global.getTemplate("artifact_upgrade_advanced",artifact.level_advanced + 1u) as Database._artifact_upgrade_advanced;
				if(_upgrade_info != null)
				{
					setBubbleIcon(artifact, (int)(_upgrade_info.need_exp - artifact.exp_pool),false);
					DrawWndBubble("exp", (int)(_upgrade_info.need_exp - artifact.exp_pool));
				}

				if(m_curItem == pageItem.artifact)
				{
					if(general != null && general.artifact.idartifact_template == idartifact_template)
					{
						// AddLevel_advanced increments `level_advanced` itself. The server value
						// written a few lines below then replaces that increment, so this call
						// must stay ahead of that assignment.
						AddLevel_advanced(artifact);
						add_fly_effect(artifact.level_advanced);
					}
				}
			}
			else
			{
				// With no level gain, the bubble shows the pool growth; a pool going from 300 to
				// 450 shows 150.
				setBubbleIcon(artifact, (int)(netData.exp_pool - artifact.exp_pool),false);
				DrawWndBubble("exp", (int)(netData.exp_pool - artifact.exp_pool));
			}

			artifact.exp_pool = netData.exp_pool;
			
			artifact.level_advanced = (ushort)netData.level_advanced;
			
			// ushort.MaxValue in `idgeneral_template` marks an artifact no general holds.
			// Otherwise the holding general's stats are recalculated from the new level and pool.
			if(artifact.idgeneral_template != ushort.MaxValue && 
			   Global.character_.form_generals_.ContainsKey(artifact.idgeneral_template))
			{
				Database.FormGeneral _general = Global.character_.form_generals_[artifact.idgeneral_template];
				_general.CalcAllParam();
			}
			{
				// GetCostHighStone is called after `exp_pool` and `level_advanced` were
				// overwritten, so it sees the new values.
				Global.character_.high_stone -= (int)artifact.GetCostHighStone();
				DrawWndBubble("highstone", -(int)artifact.GetCostHighStone());
			}
			break;
		}
		
		case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.Error:
		{
			GetMessageBox().setMessage(string.Empty, load_str(9104));
			break;
		}
		
		case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.MaxLevel:
		{
			GetMessageBox().setMessage(string.Empty, load_str(20037));
			break;
		}
		
		case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.NoHighStone:
		{
			GetMessageBox().setMessage(string.Empty, load_str(20049));
			break;
		}
		}
		
		Global.character_.change_bvscore();
	}

	/// <summary>
	/// Confirm-dialog callback; only a positive answer sends the gold upgrade request.
	/// </summary>
	private void OnUseGoldupgrade(bool bOK, object[] args)
	{
		if(bOK)
		{
			cs_artifact_upgrade_advanced_gold();
		}
	}
	
	/// <summary>
	/// Sends the gold-paid advanced upgrade for the current general's artifact. The artifact
	/// template id passed as the callback argument is unboxed as a ushort by the reply handler.
	/// While `sended` is true, repeated clicks are dropped until that reply clears it.
	/// </summary>
	public void cs_artifact_upgrade_advanced_gold()
	{
		Database.FormGeneral general = Global.character_.form_generals_[m_curgen];
		
		if(general == null)
			return;
		
		Database.Artifact artif = general.artifact;
		
		if(artif == null)
			return;
		
		if(!sended)
		{
			sended = true;
			
			game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708 netData = new game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708();
			
			netData.idartifact_template = (uint)artif.idartifact_template;
			
			RootUI.m_client.Send<game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708>(
				(ushort)0x708, netData, new game.net.tcp_client.delegate_handler(this.sc_artifact_upgrade_advanced_gold), (object)artif.idartifact_template);
		}
	}
	
	/// <summary>
	/// Same flow as the high-stone reply, with three differences: the bubble icon flag is true,
	/// gold is charged instead of high stone, and `high_stone_buy_times` is counted up once per
	/// successful gold upgrade.
	/// </summary>
	public void sc_artifact_upgrade_advanced_gold(MemoryStream stream, object arg)
	{
		sended = false;
		if(stream == null)
			return;
		
		ushort idartifact_template = (ushort)arg;
		Database.Artifact artifact = Global.character_.artifacts[idartifact_template];
		Database.FormGeneral general = null;
		if(Global.character_.form_generals_.ContainsKey(m_curgen))
			general = Global.character_.form_generals_[m_curgen];
		
		game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708 netData = (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708>(stream);
		
		switch((game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)netData.operate)
		{
		case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.OK:
		{
			if(netData.level_advanced > artifact.level_advanced)
			{
				Database._artifact_upgrade_advanced _upgrade_info = Global.getTemplate("artifact_upgrade_advanced",artifact.level_advanced + 1u) as Database._artifact_upgrade_advanced;
				if(_upgrade_info != null)
				{
					setBubbleIcon(artifact, (int)(_upgrade_info.need_exp - artifact.exp_pool),true);
					DrawWndBubble("exp", (int)(_upgrade_info.need_exp - artifact.exp_pool));
				}
				
				if(m_curItem == pageItem.artifact)
				{
					if(general != null && general.artifact.idartifact_template == idartifact_template)
					{
						AddLevel_advanced(artifact);
						add_fly_effect(artifact.level_advanced);
					}
				}
			}
			else
			{
				setBubbleIcon(artifact, (int)(netData.exp_pool - artifact.exp_pool),true);
				DrawWndBubble("exp", (int)(netData.exp_pool - artifact.exp_pool));
			}

			artifact.exp_pool = netData.exp_pool;
			
			artifact.level_advanced = (ushort)netData.level_advanced;
			
			if(artifact.idgeneral_template != ushort.MaxValue && 
			   Global.character_.form_generals_.ContainsKey(artifact.idgeneral_template))
			{
				Database.FormGeneral _general = Global.character_.form_generals_[artifact.idgeneral_template];
				_general.CalcAllParam();
			}
			{
				Global.character_.gold -= (int)artifact.GetCostGold();
				BaseUI.drawStateBubble("gold-" + artifact.GetCostGold());
				DrawWndBubble("gold", -(int)artifact.GetCostGold());
				Global.character_.high_stone_buy_times++;
			}
			break;
		}

		case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.MaxLevel:
		{
			GetMessageBox().setMessage(string.Empty, load_str(20037));
			break;
		}
		
		case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.Error:
		{
			GetMessageBox().setMessage(string.Empty, load_str(20296));
			break;
		}
		
		case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.NoGold:
		{
			GetMessageBox().setMessage(string.Empty, load_str(20049));
			break;
		}
		}
		
		Global.character_.change_bvscore();
	}

	/// <summary>
	/// Draws the level-reset dialog with two refund offers. The free button sends isgold 0. The
	/// gold button first goes through the ConsumeUI confirmation, whose OK leads to isgold 1. The
	/// cancel button only hides the dialog through `m_showDown`.
	/// </summary>
	public void DrawDown_Phone()
	{
		Database.FormGeneral general = Global.character_.form_generals_[m_curgen];
		
		if(general == null)
			return;
		
		Database.Artifact artif = general.artifact;
		
		if(artif == null)
			return;
		
		GUI.BeginGroup(_rectC(522.0f/2.0f, 386.0f/2.0f, 522, 386));
		GUI.Label(_rect(0f,0f,522,386), string.Empty, _boxmsgStyle);
		
		Label(_rect(40, 35, 438, 30), string.Empty, ui_zi1);
		Label(_rect(50, 78, 196, 250), string.Empty, ui_di03);
		Label(_rect(278, 78, 196, 250), string.Empty, ui_di04);
		
		// GetCost for the current level is shown as the full refund on the right side.
		uint percent = artif.GetCost((short)0, artif.level);
		ShadowLabel(_rect(359, 221, 84, 21), percent.ToString(), _numLeft, _clrWhite);
		
		// The free option refunds 90 percent with integer division, for example 1005 * 9 / 10 =
		// 904. This matches the (uint)(0.9 * percent) applied in sc_artifact_downgrade.
		percent = percent * 9 / 10;
		ShadowLabel(_rect(129, 221, 84f, 21f), percent.ToString(), _numLeft, _clrWhite);
		
		DrawTexture(_rect(90, 217, 23, 23), _iconStone);
		DrawTexture(_rect(320, 217, 23, 23), _iconStone);
		
		if(button_mianfei.Button(IsEnable(),_rect(74,256,110,40),string.Empty))
		{
			cs_artifact_downgrade(0);
		}
		if(button_jinbi.Button(IsEnable(),_rect(301,256,110,40),string.Empty))
		{
			ConsumeUI consume_ui = GetRootUI().GetComponent<ConsumeUI>();
			// The 10 passed here is the same amount sc_artifact_downgrade subtracts from gold on a
			// successful paid reset.
			consume_ui.setConsume(10,
			                      (byte)17,this.artifact_downgrade_OK);
		}
		
		// This button uses a raw Rect rather than `_rect`, so its position is in the group's
		// unscaled coordinates.
		if(_btnQuxiao3.Button(true,new Rect(401,332,80,22),string.Empty))
		{
			m_showDown = false;
		}
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// ConsumeUI callback; a confirmed purchase sends the reset with isgold 1.
	/// </summary>
	public void artifact_downgrade_OK(bool bOK, object[] objs)
	{
		if(!bOK) return;
		
		cs_artifact_downgrade(1);
	}
	
	/// <summary>
	/// Sends the level reset for the current general's artifact; `isgold` is 0 for the free refund
	/// and 1 for the gold-paid full refund. The Hashtable carries isgold and the artifact id to the
	/// reply handler, which unboxes them as int and ushort.
	/// </summary>
	public void cs_artifact_downgrade(int isgold)
	{
		Database.FormGeneral general = Global.character_.form_generals_[m_curgen];
		
		if(general == null)
			return;
		
		Database.Artifact artif = general.artifact;
		
		if(artif == null)
			return;
		
		if(!sended)
		{
			sended = true;
			
			// A level of 0 or less is refused locally. `sended` is cleared again because no reply
			// will arrive to clear it.
			if(artif.level <= 0)
			{
				sended = false;
				GetMessageBox().setMessage(string.Empty, load_str(20050));
				return;
			}
			
			game.net.data.CtoS.CSArtifactDowngrade_0x32C netData = new game.net.data.CtoS.CSArtifactDowngrade_0x32C();
			
			netData.id = (uint)artif.idartifact_template;
			netData.isgold = (uint)isgold;
			System.Collections.Hashtable param = new System.Collections.Hashtable();
			param["isgold"] = isgold;
			param["aid"] = artif.idartifact_template;
			
			RootUI.m_client.Send<game.net.data.CtoS.CSArtifactDowngrade_0x32C>(
				(ushort)0x32C, netData, new game.net.tcp_client.delegate_handler(this.sc_artifact_downgrade), param);
		}
	}
	
	/// <summary>
	/// Reply to the level reset. The refund is recomputed from the artifact's level before that
	/// level is set to 1, so the refund must come first. Free resets get 90 percent, truncated;
	/// paid resets get the full amount and cost 10 gold. An Error reply only closes the dialog.
	/// </summary>
	public void sc_artifact_downgrade(MemoryStream stream, object arg)
	{
		sended = false;
		
		if(stream == null)
			return;
		
		game.net.data.StoC.SCArtifactDowngrade_0x32C netData = (game.net.data.StoC.SCArtifactDowngrade_0x32C)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCArtifactDowngrade_0x32C>(stream);
		
		switch((game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate)netData.operate)
		{
		case game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.OK:
		{
			Hashtable args = (Hashtable)arg;
			
			int isgold = (int)args["isgold"];
			ushort idartifact = (ushort)args["aid"];
			
			Database.Artifact artif = Global.character_.artifacts[idartifact];
			
			uint percent = artif.GetCost((short)0, artif.level);
			
			if(isgold == 0)
				percent = (uint)(0.9 * percent);
			else
			{
				Global.character_.gold -= 10;
				drawStateBubble("gold" + (-10));
			}
			
			Global.character_.stone += (int)percent;
			DrawWndBubble("stone", (int)percent);
			
			artif.level = 1;
			
			m_showDown = false;
			
			Database.FormGeneral _general = Global.character_.form_generals_[m_curgen];
			// The marker display is rebuilt only when the reset artifact belongs to the general
			// currently shown.
			if(_general != null && _general.artifact.idartifact_template == artif.idartifact_template)
			{
				SetLevel(artif);
			}
			break;
		}
		
		case game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.Error:
		{
			m_showDown = false;
			break;
		}
		}
		
		Global.character_.change_bvscore();
	}

	/// <summary>
	/// Raises the artifact level by one and adds a single marker instead of rebuilding the whole
	/// display. Levels form colour tiers of 8. When the new level opens a tier, for example 9
	/// (colour 1, slot 0), SetLevel does a full rebuild. For level 12, colour is 1 and slot is 3;
	/// the first empty slot up to 3 gets a marker.
	/// </summary>
	private void AddLevel(Database.Artifact a)
	{
		if(a.forge_info == null || a.get_forge_info(0)==null)
			return;
		
		a.level ++;
		
		short level = a.level;
		
		if((level-1) % 8 == 0)
		{
			SetLevel(a);
			return;
		}
		
		int color = (level-1) / 8;
		int color_level = (level-1)%8;
		
		m_attribpage = color;
		
		// On the last slot of a tier, when the level is still below the forge maximum, the
		// attribute page moves to the next tier.
		if(color_level == 7 && level < a.get_forge_info(0).maxlevel)
			m_attribpage ++;
		
		for(int i=0;i<8;i++)
		{
			if(i <= color_level && m_itemps[i] == null)
			{
				m_itemps[i] = BaseAsset.Instantiate_named("artifact_upgrade2",itemps_names[color]);
				BaseAsset.SetLayerRecursively(m_itemps[i],upgrade_bg.layer);
				m_itemps[i].transform.parent = upgrade_bg.GetComponent<PositionContainer>().Positions[i];
				m_itemps[i].transform.localPosition = Vector3.zero;
				
				break;
			}
		}
	}

	/// <summary>
	/// Rebuilds all 8 marker slots for the artifact's level and creates `upgrade_bg` on first use.
	/// Every slot is destroyed and recreated. Filled markers go in slots 0 to color_level and a
	/// ring goes in all 8. At level 0, C# truncation gives colour 0 and slot -1, so only rings
	/// appear.
	/// </summary>
	private void SetLevel(Database.Artifact a)
	{
		if(a == null )
			return;
		
		if(upgrade_bg == null)
		{
			upgrade_bg = BaseAsset.Instantiate_named("artifact_upgrade2","ui_item");
			if(upgrade_bg == null) return;
			
			upgrade_bg.transform.parent = this.transform;
		}
		
		short level = a.level;
		
		int color = (level-1) / 8;
		int color_level = (level-1)%8;
		
		m_attribpage = color;
		
		SetColorLevel(color);

		for(int i=0;i<8;i++)
		{
			Destroy(m_itemps[i]);
			Destroy(m_pointring[i]);
			m_itemps[i] = null;
			m_pointring[i] = null;

			if(i <= color_level)
			{
				m_itemps[i] = BaseAsset.Instantiate_named("artifact_upgrade2",itemps_names[color]);
				BaseAsset.SetLayerRecursively(m_itemps[i],upgrade_bg.layer);
				m_itemps[i].transform.parent = upgrade_bg.GetComponent<PositionContainer>().Positions[i];
				m_itemps[i].transform.localPosition = Vector3.zero;
			}

			m_pointring[i] = BaseAsset.Instantiate_named("artifact_upgrade2",pointring_names[color]);
			BaseAsset.SetLayerRecursively(m_pointring[i],upgrade_bg.layer);
			m_pointring[i].transform.parent = upgrade_bg.GetComponent<PositionContainer>().Positions[i];
			m_pointring[i].transform.localPosition = Vector3.zero;
		}

		// DontRequireReceiver keeps the broadcast from logging an error when no child handles
		// Play.
		upgrade_bg.BroadcastMessage("Play",0,SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Keeps one tier object for each colour up to `color` and destroys those above. Existing
	/// objects are reused, so rising tiers only add objects.
	/// </summary>
	private void SetColorLevel(int color)
	{
		for(int i=0;i<4;i++)
		{
			if(i <= color)
			{
				if(m_items[i] == null)
				{
					m_items[i] = BaseAsset.Instantiate_named("artifact_upgrade2",items_names[i]);
					BaseAsset.SetLayerRecursively(m_items[i],upgrade_bg.layer);
					m_items[i].transform.parent = upgrade_bg.transform;
					m_items[i].transform.localPosition = Vector3.zero;
				}
			}
			else
			{
				Destroy(m_items[i]);
				m_items[i] = null;
			}
		}
	}

	/// <summary>
	/// Advanced counterpart of AddLevel, with tiers of 5. Level 0 after the ushort increment
	/// happens only on wrap-around and is clamped to colour 0, slot 0. Colours below 4 use the
	/// first marker prefab, higher colours use the second.
	/// </summary>
	private void AddLevel_advanced(Database.Artifact a)
	{
		if(a==null || a.forge_info == null || a.get_forge_info(1)==null )
			return;
		
		a.level_advanced ++;
		
		ushort level = a.level_advanced;
		
		if((level-1) % 5 == 0)
		{
			SetLevel_advanced(a);
			return;
		}
		
		int color = (level-1) / 5;
		int color_level = (level-1)%5;

		if(level == 0)
		{
			color = 0;
			color_level = 0;
		}

		m_attribpage = color;
		
		// On slot 4, the last of a tier, below the forge maximum, the attribute page advances, as
		// in AddLevel.
		if(color_level == 4 && level < a.get_forge_info(1).maxlevel)
			m_attribpage ++;
		
		for(int i=0;i<5;i++)
		{
			if(i <= color_level && m_itemps_advanced[i] == null)
			{
				if(color<4)
					m_itemps_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade2",itemps_names_advanced[0]);
				else
					m_itemps_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade2",itemps_names_advanced[1]);
				BaseAsset.SetLayerRecursively(m_itemps_advanced[i],upgrade_bg.layer);
				m_itemps_advanced[i].transform.parent = upgrade_bg.GetComponent<PositionContainer>().Positions[i];
				m_itemps_advanced[i].transform.localPosition = new Vector3(0f,0f,0f);
				
				break;
			}
		}
	}
	
	/// <summary>
	/// Advanced counterpart of SetLevel over 5 slots. A freshly created `upgrade_bg` comes from the
	/// artifact_upgrade3 bundle. The `level &gt; 0` check leaves level 0 with rings and no filled
	/// markers. Rings switch prefab at colour 4, like the markers.
	/// </summary>
	private void SetLevel_advanced(Database.Artifact a)
	{
		if(a == null )
			return;
		
		if(upgrade_bg == null)
		{
			upgrade_bg = BaseAsset.Instantiate_named("artifact_upgrade3","ui_item_n");
			if(upgrade_bg == null) return;
			
			upgrade_bg.transform.parent = this.transform;
		}
		
		ushort level = a.level_advanced;
		
		int color = (level-1) / 5;
		int color_level = (level-1)%5;

		if(level == 0)
		{
			color = 0;
			color_level = 0;
		}
		
		m_attribpage = color;
		
		SetColorLevel_advanced(color);
		
		for(int i=0;i<5;i++)
		{
			Destroy(m_itemps_advanced[i]);
			Destroy(m_pointring_advanced[i]);
			m_itemps_advanced[i] = null;
			m_pointring_advanced[i] = null;
			
			if(level > 0 && i <= color_level)
			{
				if(color<4)
					m_itemps_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade2",itemps_names_advanced[0]);
				else
					m_itemps_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade2",itemps_names_advanced[1]);
				BaseAsset.SetLayerRecursively(m_itemps_advanced[i],upgrade_bg.layer);
				m_itemps_advanced[i].transform.parent = upgrade_bg.GetComponent<PositionContainer>().Positions[i];
				m_itemps_advanced[i].transform.localPosition = new Vector3(0f,0f,0f);
			}
			
			if(color < 4)
				m_pointring_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade3",pointring_names_advanced[0]);
			else
				m_pointring_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade3",pointring_names_advanced[1]);
			BaseAsset.SetLayerRecursively(m_pointring_advanced[i],upgrade_bg.layer);
			m_pointring_advanced[i].transform.parent = upgrade_bg.GetComponent<PositionContainer>().Positions[i];
			m_pointring_advanced[i].transform.localPosition = new Vector3(0f,0f,0f);
		}
		
		upgrade_bg.BroadcastMessage("Play",0,SendMessageOptions.DontRequireReceiver);
	}
	
	/// <summary>
	/// Only four tier objects exist. Colour 4 and above keep all four and take names from indexes i
	/// + 4, so colour 5 uses names 4 to 7. Only empty slots are filled, so objects already present
	/// are kept.
	/// </summary>
	private void SetColorLevel_advanced(int color)
	{
		for(int i=0;i<4;i++)
		{
			if(i <= color)
			{
				if(m_items_advanced[i] == null)
				{
					if(color<4)
						m_items_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade3",items_names_advanced[i]);
					else
						m_items_advanced[i] = BaseAsset.Instantiate_named("artifact_upgrade3",items_names_advanced[i+4]);
					BaseAsset.SetLayerRecursively(m_items_advanced[i],upgrade_bg.layer);
					m_items_advanced[i].transform.parent = upgrade_bg.transform;
					m_items_advanced[i].transform.localPosition = new Vector3(0f,0f,0f);
				}
			}
			else
			{
				Destroy(m_items_advanced[i]);
				m_items_advanced[i] = null;
			}
		}
	}

	/// <summary>
	/// Drops every marker reference before destroying `upgrade_bg`, then destroys any flying
	/// effects still in flight. It clears `upgrade_bg`, `Insert_rune` and the two luck frame
	/// animations, and resets `m_setlevel`.
	/// </summary>
	private void ClearLevel()
	{
		if(upgrade_bg != null)
		{
			for(int i=0;i<4;i++)
			{
				m_items[i] = null;
				m_items_advanced[i] = null;
			}
			for(int i=0;i<8;i++)
			{
				m_itemps[i] = null;
				m_pointring[i] = null;
			}
			for(int i=0;i<5;i++)
			{
				m_pointring_advanced[i] = null;
				m_itemps_advanced[i] = null;
			}

			Destroy(upgrade_bg);
		}

		for(int i=0;i<flying_obj.Count;i++)
		{
			Destroy(flying_obj[i].obj);
		}
		flying_obj.Clear();

		upgrade_bg = null;
		Insert_rune = null;
		
		removeFrameAnimation("artifact_luck1");
		removeFrameAnimation("artifact_luck2");

		m_setlevel = false;
	}

	/// <summary>
	/// Spawns an effect that flies from `start_rect` to the marker slot for `level`. Levels up to
	/// 20 use the first effect; level 7 targets slot (7-1)%5 = 1. The start's y is flipped because
	/// GUI coordinates grow downward and screen coordinates grow upward. It is placed 10 units in
	/// front of the camera under `upgrade_bg`.
	/// </summary>
	private void add_fly_effect(int level)
	{
		GameObject _obj = BaseAsset.Instantiate_named("ui_spirit_effect",level<=20?fly_big_effect_name[0]:fly_big_effect_name[1]);
		if(_obj != null && upgrade_bg != null)
		{
			int index = (level-1)%5;

			FlyingObj data = new FlyingObj();

			_obj.transform.parent = upgrade_bg.transform;
			_obj.transform.position = upgrade_bg.GetComponentInChildren<Camera>().ScreenToWorldPoint(new Vector3(start_rect.x,Screen.height-start_rect.y,10f));
			data.obj = _obj;
			BaseAsset.SetLayerRecursively(data.obj,upgrade_bg.layer);
			data.target_index = index;
			data.path_pos = _obj.transform.position;
			// Random.Range(0,2) on ints returns 0 or 1, so the arc bulges 1 to 3 units to a random
			// side.
			data.rnd_dir = Random.Range(1f,3f) * (Random.Range(0,2)>0?1:-1);

			Vector3 v = upgrade_bg.GetComponent<PositionContainer>().Positions[index].position - data.path_pos;
			data.whole_dist = v.magnitude;
			// (v.y, -v.x) is the path direction turned a quarter turn, giving the sideways axis of
			// the arc.
			data.offset_dir = new Vector3(v.y,-v.x,0).normalized;
			flying_obj.Add(data);
		}
	}

	/// <summary>
	/// Runs once per frame. Each path point moves straight at `smoothTime` units per second. The
	/// drawn position is pushed sideways by sin(remaining / whole * π), which is 0 at both ends and
	/// largest halfway, so the effect flies in an arc.
	/// </summary>
	private void update_fly_effect()
	{
		for(int i=0;i<flying_obj.Count;i++)
		{
			Vector3 target_pos = upgrade_bg.GetComponent<PositionContainer>().Positions[flying_obj[i].target_index].position;
			flying_obj[i].path_pos = Vector3.MoveTowards(flying_obj[i].path_pos, target_pos, Time.deltaTime * smoothTime);

			flying_obj[i].obj.transform.position = flying_obj[i].path_pos + flying_obj[i].offset_dir * Mathf.Sin((target_pos-flying_obj[i].path_pos).magnitude/flying_obj[i].whole_dist * Mathf.PI) * flying_obj[i].rnd_dir;
			// Within 0.4 units of the target, the entry leaves the list and its object is
			// destroyed 2 seconds later. `i--` keeps the loop from skipping the entry that shifts
			// into this index.
			if((flying_obj[i].obj.transform.position - target_pos).magnitude < 0.4f)
			{
				Destroy(flying_obj[i].obj,2.0f);
				flying_obj.RemoveAt(i);
				i--;
			}
		}
	}

	/// <summary>
	/// Loads the amulet background texture and the gem-inlay button skin that DrawAmulet_Phone
	/// uses.
	/// </summary>
	private void initAmulet(AssetBundle uibundle)
	{
		ui_bg_hufu.normal.background = uibundle.Load("ui_bg_hufu") as Texture2D;
		
		button_xiangqianbaoshi.make(uibundle, "button_xiangqianbaoshi");
	}

	/// <summary>
	/// Draws the current general's amulet: its name in the amulet colour, its icon, and one row per
	/// gem suit, each 27 pixels below the last from y 245. Active suits are green. The inlay button
	/// hands the general to GeneralSelectUI and opens the amulet screen.
	/// </summary>
	private void DrawAmulet_Phone()
	{
		Database.FormGeneral general = Global.character_.form_generals_[m_curgen];
		if(general == null)
			return;
		
		Database.Amulet amulet = general.amulet;
		if(amulet == null)
			return;
		
		Label(_rect(378, 181, 502, 246), string.Empty, ui_bg_hufu);
		
		
		Database._amulet_template template = Global.getTemplate("amulet_template",(uint)amulet.idamulet_template) as Database._amulet_template;
		if(template != null)
		{
			Label (_rect (588, 206, 90, 23), template.name, _textCenter, 20, amulet.color);
		}
		
		int iy = 245;
		DrawOneAmulet(_rect(603,367,50,50),amulet);
		foreach(Database.GemSuit _suit in amulet.suits)
		{
			Color clr = (_suit.active?_clrGreen:_clrDark);
			
			Label (new Rect(462, iy, 100, 20), _suit.gem_suit.name, _textLeft, clr);
			
			Label (new Rect(559, iy, 100, 20), _suit.property_name + "+" + _suit.gem_suit.property_value, _textLeft, clr);
			
			GUI.DrawTexture(new Rect(685, iy+2, 89, 12), _texGemDi);

			// The three gem kinds are drawn right to left: index 2 at x 685, index 1 at 715, index
			// 0 at 745. A required count turns green once the amulet holds at least that many of
			// the gem.
			for(int i=2;i>=0;--i)
			{
				if(_suit.gems_count[i] > 0)
				{
					GUI.DrawTexture(new Rect(685+(2-i)*30, iy+1, 14, 14), _texGems[i]);
					Label(new Rect(685+(2-i)*30+15, iy+2, 20, 20),
					      _suit.gems_count[i].ToString(), _numLeft, amulet.gems_count[i] >= _suit.gems_count[i]? _clrGreen: _clrDark);
				}
				else
				{
					Label(new Rect(685+(2-i)*30+15, iy+2, 20, 20),
					      _suit.gems_count[i].ToString(), _numLeft, _clrDark);
				}
			}
			iy += 27;
		}
		
		if(button_xiangqianbaoshi.Button(true,_rect(509,453,146,36),string.Empty))
		{
			GeneralSelectUI.m_gen = general;
			MainUI._amulet();
		}
	}

	/// <summary>
	/// Recommends the strongest unequipped item for the open page; `itype` is 1 on the weapon page,
	/// 2 on the armor page and 0 otherwise. An id of 0 from CheckBestItem means nothing was found,
	/// and the no-advice panel is drawn instead. The button asks the server to auto-equip that type
	/// on the current general.
	/// </summary>
	private void DrawNoEquipment_Phone()
	{
		byte itype = 0;
		if(m_curItem == pageItem.weapon)
			itype = 1;
		else if(m_curItem == pageItem.armor)
			itype = 2;
		
		byte ieid = CheckBestItem(itype);
		
		if(ieid != 0 && Global.character_.equipments.ContainsKey(ieid))
		{
			BeginGroup(_rect(965.5f-658.5f,534.5f-460.5f,640,534));
			
			Database.Equipment equip = Global.character_.equipments[ieid];
			
			Box(_rectCT(183,146-_rcCurLocal.y,366f,39f), tj_zhuangbei);
			
			Box(_rectCT(213,200-_rcCurLocal.y,400,204), tj_di);
			
			GUI.Label(_rect(438-_rcCurLocal.x,262-_rcCurLocal.y,96,96),string.Empty, ui_icon);
			DrawOneEquipment(_rect(451-_rcCurLocal.x,275-_rcCurLocal.y,70,70),equip);
			
			BeginGroup (_rect(611-_rcCurLocal.x,225-_rcCurLocal.y, 310, 224));
			
			DrawEquipInfo_Phone(equip, equip.clr);
			
			EndGroup ();
			
			if (Btn_ljzb.Button (IsEnable (), _rectCT(121,453-_rcCurLocal.y,242, 66), string.Empty)) 
			{
				cs_equip_auto_choose (m_curgen, itype);
			}
			
			EndGroup();
		}
		else
		{
			DrawNoAdvice();
		}
	}

	/// <summary>
	/// Returns the id of the unequipped item of type `etype` with the highest `enchant_level`, or 0
	/// if there is none. The strict comparison keeps the first item found on ties, so equal items
	/// resolve by the dictionary's enumeration order.
	/// </summary>
	private byte CheckBestItem(byte etype)
	{
		Database.Equipment equip = null;
		
		foreach(Database.Equipment _equ in Global.character_.equipments.Values)
		{
			if(_equ.main_.idequipment_type == etype && _equ.idgeneral_template == ushort.MaxValue)
			{
				if(equip == null)
					equip = _equ;
				else if(equip.enchant_level < _equ.enchant_level)
					equip = _equ;
			}
		}
		
		if(equip != null)
		{
			return equip.id;
		}
		
		return 0;
	}
}
