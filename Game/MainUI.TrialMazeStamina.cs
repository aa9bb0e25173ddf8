/*
 * Keeps the trial-maze stamina state that the server sends and regenerates it locally, and manages
 * the icon styles, event checks and overlay effect used by the main UI. A 0x2B3 packet replaces
 * the shared static trial_maze_stamina snapshot. Later changes overwrite its stamina and, when
 * positive, its refresh timestamp. TrialMazeStamina.Update then adds one point for each interval
 * that has passed, capped at the limit. Loaded face, skill and item textures are wrapped in
 * GUIStyles and keyed by the number in their asset name, and unloads remove the same keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.StoC;
using UnityEngine;

public partial class MainUI : BaseUI
{
	public delegate bool staminafight();

	public enum TOPBARMOOD
	{
		NORMAL,
		SHRINK
	}

	private enum ToggleIndex : byte
	{
		Area,
		World,
		Capital,
		Campaign
	}

	/// <summary>
	/// Holds a local copy of the stamina state so regeneration can be counted between server
	/// updates, all values in the units TimeUtil.Now uses.
	/// </summary>
	private class TrialMazeStamina
	{
		public int stamina;

		public int stamina_limit;

		public int refresh_timestamp;

		public int refresh_inverval;

		public TrialMazeStamina(SCTrialMazeStaminaRefresh_0x2B3 pkt)
		{
			stamina = (int)pkt.stamina;
			stamina_limit = (int)pkt.stamina_limit;
			refresh_timestamp = (int)pkt.refresh_timestamp;
			refresh_inverval = (int)pkt.refresh_interval;
		}

		public void Update()
		{
			// Adds whole intervals only, and moves the timestamp forward by exactly those
			// intervals so any partial interval carries over. With timestamp 1000, interval 300
			// and now 1700: 1700 > 1300, num = 700 / 300 = 2, stamina rises by 2 up to the limit,
			// and the timestamp becomes 1600.
			if ((long)TimeUtil.Now > (long)refresh_inverval + (long)refresh_timestamp)
			{
				int num = ((int)((long)TimeUtil.Now - (long)refresh_timestamp) / refresh_inverval);
				stamina += num;
				if (stamina > stamina_limit)
				{
					stamina = stamina_limit;
				}
				refresh_timestamp += refresh_inverval * num;
			}
		}
	}

	protected override void AssetUnloaded(string AssetName)
	{
		base.AssetUnloaded(AssetName);
		// The prefixes are tested in the order face, skill, item, and the rest of the name must
		// parse as an int or int.Parse throws. Removing here keeps the key free, because
		// Dictionary.Add in AssetLoaded throws on a key that is already present.
		if (AssetName.Contains("face"))
		{
			int key = int.Parse(AssetName.Replace("face", string.Empty));
			generalStys.Remove(key);
		}
		else if (AssetName.Contains("skill"))
		{
			int key2 = int.Parse(AssetName.Replace("skill", string.Empty));
			skillStys.Remove(key2);
		}
		else if (AssetName.Contains("item"))
		{
			int key3 = int.Parse(AssetName.Replace("item", string.Empty));
			itemStys.Remove(key3);
		}
	}

	protected override void AssetLoaded(string AssetName)
	{
		if (AssetName == "loading30")
		{
			BaseAsset.lds.change_bg(BaseAsset.LoadTexture(AssetName));
		}
		else if (AssetName == "loading0")
		{
			BaseAsset.lds.change_bg(BaseAsset.LoadTexture(AssetName));
		}
		else if (AssetName.Contains("face"))
		{
			int key = int.Parse(AssetName.Replace("face", string.Empty));
			GUIStyle gUIStyle = new GUIStyle();
			gUIStyle.normal.background = BaseAsset.LoadTexture(AssetName);
			generalStys.Add(key, gUIStyle);
		}
		else if (AssetName.Contains("skill"))
		{
			int key2 = int.Parse(AssetName.Replace("skill", string.Empty));
			GUIStyle gUIStyle2 = new GUIStyle();
			gUIStyle2.normal.background = BaseAsset.LoadTexture(AssetName);
			skillStys.Add(key2, gUIStyle2);
		}
		else if (AssetName.Contains("item"))
		{
			int key3 = int.Parse(AssetName.Replace("item", string.Empty));
			GUIStyle gUIStyle3 = new GUIStyle();
			gUIStyle3.normal.background = BaseAsset.LoadTexture(AssetName);
			itemStys.Add(key3, gUIStyle3);
		}
	}

	private bool event_state()
	{
		if (Global.character_.checkUI(41u))
		{
			// Brawl phases 2 and 3 count as an active event when UI 41 is enabled.
			if (Global.character_.brawlinfo.phase == 2 || Global.character_.brawlinfo.phase == 3)
			{
				return true;
			}
		}
		if (Global.character_.checkUI(22u))
		{
			if (Global.character_.members.ContainsKey(Global.character_.id))
			{
				var _member = (Database._character_guild)Global.character_.members[Global.character_.id];
				if (_member.sealdevil_flag > 0)
				{
					uint today = TimeUtil.ThisDay;
					// Sealdevil is active only strictly between 64800 and 72000 seconds after
					// TimeUtil.ThisDay, and only for a member whose flag is positive.
					if (TimeUtil.Now > (today + 64800u) && TimeUtil.Now < (today + 72000u))
					{
						return true;
					}
				}
			}
		}

		return false;
	}

	private bool act_state()
	{
		if (!Global.character_.checkUI(31u))
		{
			return false;
		}
		// Returns act_click_record as soon as any reward is unfinished. Returns false when every
		// reward is finished, when there are none, or when UI 31 is off.
		foreach (Database.Activity_Reward activity_Reward in Global.character_.act_rewards.Values)
		{
			if (!activity_Reward.finished_flag)
			{
				return act_click_record;
			}
		}
		return false;
	}

	private void checkCameraGUI()
	{
		if (camGUI == null)
		{
			GameObject gameObject = new GameObject("GUICamera");
			gameObject.transform.parent = base.transform;
			camGUI = gameObject.AddComponent<Camera>();
			// The camera stays disabled, so it renders nothing by itself. 8192 is bit 13, which
			// matches layer 13 set on the battle-soul effect. The main camera then clears that
			// bit, so only this camera sees that layer.
			camGUI.enabled = false;
			camGUI.orthographic = true;
			camGUI.orthographicSize = 10f;
			camGUI.cullingMask = 8192;
			camGUI.clearFlags = CameraClearFlags.Nothing;
			if ((bool)Camera.main)
			{
				Camera.main.cullingMask &= -8193;
			}
		}
	}

	private void show_battle_soul()
	{
		Logger.Log("show_battle_soul");
		checkCameraGUI();
		// Creates a new effect only when none is alive. Destroying it after 2 seconds makes the
		// Unity null check true again, which allows the next show.
		if (!(camGUI != null) || !(battle_soul_effect == null))
		{
			return;
		}
		battle_soul_effect = BaseAsset.Instantiate_mainAsset_OnScreen("battle_soul", camGUI, new Vector3(battle_soul_pos.x, battle_soul_pos.y, 50f));
		if ((bool)battle_soul_effect)
		{
			battle_soul_effect.transform.parent = camGUI.transform;
			BaseAsset.SetLayerRecursively(battle_soul_effect, 13);
			UnityEngine.Object.Destroy(battle_soul_effect, 2f);
		}
	}

	public static void sc_trial_maze_stamina_0x2B3(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		SCTrialMazeStaminaRefresh_0x2B3 sCTrialMazeStaminaRefresh_0x2B = JSProtoBuf.Serializer.Deserialize<SCTrialMazeStaminaRefresh_0x2B3>(stream);
		if (sCTrialMazeStaminaRefresh_0x2B != null)
		{
			// Each packet replaces the whole snapshot, so any local regeneration not yet applied
			// is dropped.
			trial_maze_stamina = new TrialMazeStamina(sCTrialMazeStaminaRefresh_0x2B);
		}
	}

	public static void update_trial_maze_stamina_change(int st, int refresh_timestamp)
	{
		if (trial_maze_stamina != null)
		{
			trial_maze_stamina.stamina = st;
			// A non-positive timestamp means only the stamina value changes and the regeneration
			// clock keeps running.
			if (refresh_timestamp > 0)
			{
				trial_maze_stamina.refresh_timestamp = refresh_timestamp;
			}
		}
	}
}
