/*
 * Makes a campaign chest mesh respond to the mouse: hovering shows or hides a chest tooltip, and
 * clicking either opens the reward panel or plays an opening animation, depending on the chest's
 * flag. setChest must be called first, because the handlers read both the parent UI and the chest.
 * selectChest highlights the chest by brightening its child materials.
 */
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;
using game.net;
using ProtoBuf;

public class CampaignChestScript : MeshScript {
	private CampaignBaseUI ParentUI = null;
	private Database.CampaignChest Chest = null;
	private bool m_bOpening = false;
	private float m_fOpeningTime = 0f;
	/// <summary>
	/// Static, so every chest script shares one CampaignChestUI, which is added to the gameObject
	/// of the first chest clicked while flag is 0.
	/// </summary>
	private static CampaignChestUI ChestUI;
	
	void Start () {
	}
	
	void Update () {
		if (m_bOpening == true) {
			m_fOpeningTime -= Time.deltaTime;
			if(m_fOpeningTime <= 0f) {
				m_bOpening = false;
			}
		}
	}
	
	public void Init() {
	}
	
	protected override void Web_OnGUI() {	
	}
	
	protected override void MyMouseEnter() {
		base.MyMouseEnter();
		// ShowTooltip keeps the show and hide calls paired, so repeated enter events do not reopen
		// the tooltip.
		if (!ShowTooltip) {
			ShowTooltip = true;
			BaseUI.GetTooltipUI().ShowTooltipChest(Chest, "CampaignChestScript");		
		}
	}
	
	protected override void MyMouseExit() {
		base.MyMouseExit();
		if (ShowTooltip) {
			ShowTooltip = false;
			BaseUI.GetTooltipUI().HideTooltip("CampaignChestScript");
		}
	}
	
	protected override void MyMouseDown() {
		// Clicks are ignored while the parent campaign UI is disabled.
		if (ParentUI.IsEnable() == false) {
			return;
		}

		if (Chest.flag == 0) {
			if(ChestUI == null) {
				ChestUI = gameObject.AddComponent<CampaignChestUI>();
			}
			ChestUI.MyLoading(Chest);
		}
		
		// This check is separate from the flag-0 branch, and m_bOpening stops a second click from
		// restarting the animation during the 1.5-second timer counted down in Update.
		if (Chest.flag == 1 && m_bOpening == false) {
			m_bOpening = true;
			m_fOpeningTime = 1.5f;
			Chest.meshs[0].animation.Play("attack04");
		}
	}
	
	public void setChest(CampaignBaseUI campaignUI, Database.CampaignChest chest) {
		ParentUI = campaignUI;
		Chest = chest;
	}
	public void selectChest(bool bSelect) {
		// Sets r, g and b to 2 when selected and to 1 otherwise, replacing any earlier tint while
		// keeping alpha; particle-shader materials are skipped.
		float color = bSelect ? 2 : 1;
		for (int i = 0; i < transform.GetChildCount(); ++i) {
			Transform t = transform.GetChild(i);
			if (t.renderer == null ||  t.renderer.materials == null)
				continue;
			foreach (Material m in t.renderer.materials) {
				if (m.shader.name.Contains ("Particles"))
					continue;
				Color c = m.color;
				c.r = c.g = c.b = color;
				m.color = c;
			}
		}
	}		
}
