/*
 * Binds a campaign sign mesh to its parent campaign UI and sign data through setSign. selectSign
 * highlights or restores the sign by recoloring the materials of its direct children.
 */
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;
using game.net;
using ProtoBuf;

public class CampaignSignScript : MeshScript {
	private CampaignBaseUI ParentUI = null;
	private Database.CampaignSign Sign;
	
	void Start () {
	}
	
	void Update () {
	}
	
	public void Init() {
	}
	
	protected override void Web_OnGUI() {	
	}
	
	public void setSign(CampaignBaseUI campaignUI, Database.CampaignSign sign) {
		ParentUI = campaignUI;
		Sign = sign;
	}
	
	public void selectSign(bool bSelect) {
		// Selection sets r, g and b to 2 and deselection resets them to 1, replacing any other
		// tint while keeping alpha. Materials whose shader name contains "Particles" are left
		// unchanged.
		float color = bSelect ? 2 : 1;
		for (int i = 0; i < transform.GetChildCount(); ++i) {
			Transform t = transform.GetChild(i);
			if (t.renderer == null || t.renderer.materials == null)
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
