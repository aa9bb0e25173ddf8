/*
 * Plays back a battle report as an on-screen battle and ties its end into the server and the
 * calling screen. The setReport overloads hand the report bytes to a BattleReportInterpreter2,
 * read army sizes from it and derive a result level; Show then reads saved display toggles, starts
 * playback through InitTroop and hides the previous screen. Each frame Update runs fight, which
 * steps the interpreter until it reports the end, then either sends a battle-end request or
 * applies a stored end packet. Phone_OnGUI draws the toggles and the skip and result buttons and
 * opens the result window, and battle_exit brings back or reloads the previous screen. The
 * interpreter is built in Start, so the calls that use it depend on Start having run.
 */
using game;
using JSProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ArmyInfo = game.net.data.StoC.BattleReport.ArmyInfo;
using ResultStatus = game.net.data.StoC.BattleReport.ResultStatus;




	/// <summary>
	/// Most public members forward to the interpreter or expose counts and flags that setReport,
	/// the surrender reply and the battle-end reply fill in.
	/// </summary>
	public class BattleUI : BaseUI
	{
		/// <summary>
		/// Result level from 0 to 10, set by getBattleLevel in setReport and forced to 0 by a
		/// surrender reply; getBattleRank maps it to a rank.
		/// </summary>
		private int m_battleLevel = 0;

		/// <summary>
		/// The screen that battle_exit and ResourceLoadFailed bring back. m_oldUI holds the
		/// loader's old UI taken in setPrevUI, and Destroy hands it back.
		/// </summary>
		private RootMessenger m_prevUI = null;
		private RootMessenger m_oldUI = null;

		/// <summary>
		/// Built in Start; playback, drawing of banners and the report packet all go through it.
		/// </summary>
		private BattleReportInterpreter2 interpreter;

		public delegate void battle_end();
		
		/// <summary>
		/// When set and returning false, it hides the result button whatever the view type. Each
		/// setReport clears it.
		/// </summary>
		private BattleUI.delegate_UserOverride delegateShowResultBtn = null;

		public delegate bool delegate_UserOverride();
		
		public delegate void delegate_ResultFunc();

		/// <summary>
		/// Run at most once, from Destroy, which clears it before calling so a nested Destroy
		/// cannot run it again.
		/// </summary>
		private battle_end m_battle_end;

		/// <summary>
		/// Shared by all instances. When true, Show leaves the previous screen active and
		/// battle_exit reloads that level instead of reactivating it.
		/// </summary>
		public static bool require_loading = false;

		/// <summary>
		/// When idcampaign is 70, Show and the end of playback make external calls carrying idtroop
		/// as a string.
		/// </summary>
		public ushort idcampaign;
		public byte idtroop;

		public BaseUI m_parentUI;


		/// <summary>
		/// battle_exit queues this callback on the root UI once and then clears it.
		/// </summary>
		public void setClose(__BaseUI.delegate_OnClose onClose)
		{
			OnClose = onClose;
		}

		private GUIStyle paramLegionNameStyle = new GUIStyle();



		private GUIStyle ui_zi_jl = new GUIStyle();
		private GUIStyle ui_di_husong = new GUIStyle();
		private GUIStyle ui_zi_srsd = new GUIStyle();
		private GUIStyle ui_zi_gjxs = new GUIStyle();
		private GUIStyle ui_zi_ldhd = new GUIStyle();
		private GUIStyle ui_zi_qb = new GUIStyle();
		private GUIStyle ui_zi_sh = new GUIStyle();
		
		public float defaultTurnWaitSpan = 0.2f;

		/// <summary>
		/// bShowHpBar is saved under showHpKey. The two indexes pick the legion shown in each
		/// side's parameter panel and are reset to 0 by setReport.
		/// </summary>
		private bool bShowHpBar;
		private bool bShowLeftParam;
		private bool bShowRightParam;
		private int currentLeftParamIndex;
		private int currentRightParamIndex;


		/// <summary>
		/// The interpreter is given this component and its game object, so it can reach the
		/// components on the battle object.
		/// </summary>
		public override void Start()
		{
			visible_count = false;

			interpreter = new BattleReportInterpreter2(this, this.gameObject);

			base.Start();
		}

		/// <summary>
		/// Playback advances once per frame. fight also calls interpreter.Update after the battle
		/// has ended.
		/// </summary>
		private void Update()
		{
			fight();
		}

		void LateUpdate()
		{
			interpreter.LateUpdate();
			
		}


		/// <summary>
		/// These camera-shake helpers only forward the value to the interpreter, which accumulates
		/// it.
		/// </summary>
		void AccumulateCameraShakeVertical(float v)
		{
			interpreter.AccumulateCameraShakeVertical(v);
		}

		void AccumulateCameraShakeHorizontal(float v)
		{
			interpreter.AccumulateCameraShakeHorizontal(v);
		}



		/// <summary>
		/// On a failed load, the previous screen is restored and told to load again, as in
		/// battle_exit's non-reload branch, and the result UI's level is zeroed.
		/// </summary>
		protected override void ResourceLoadFailed(bool bOK, object[] objs)
		{
			base.ResourceLoadFailed(bOK, objs);

			if (m_prevUI != null)
			{
				BaseUI.GetBattleResultUI().m_battleLevel = 0;
				m_prevUI.gameObject.SetActiveRecursively(true);
				m_prevUI.ToEnable();
				m_prevUI.BroadcastMessage("PrepareLoading", m_prevUI.LevelID, SendMessageOptions.DontRequireReceiver);
				m_prevUI.BroadcastMessage("StartLoading", SendMessageOptions.DontRequireReceiver);
				m_prevUI.BroadcastMessage("ResetRendering", SendMessageOptions.DontRequireReceiver);
				m_prevUI.BroadcastMessage("MyMouseExit", SendMessageOptions.DontRequireReceiver);
				m_prevUI.BroadcastMessage("PostInit", SendMessageOptions.DontRequireReceiver);
			}
		}

		protected override void Phone_OnGUI()
		{
			GUI.depth = BaseUI.UIDepth_Announce;

			// my_enabled is captured for this draw and set back to true at the end, after tooltips
			// are drawn.
			my_enabled = IsEnable();

			if (draw_gui)
			{
				// buttons, top right
				int btn_width = styleHideEffect.normal.background.width;
				// Buttons sit left of the bottom-right corner at multiples of 20 + btn_width: with
				// a 60-pixel texture the effect toggle is at 80, the HP toggle at 160 and the next
				// slot at 240.
				int btn_height = styleHideEffect.normal.background.height;
				// hide effect
				bool hideEffectToggle = GUI.Toggle(_rectRB_phone(20 + btn_width, 30 + btn_height, btn_width, btn_height), !interpreter.ShowEffect, string.Empty, styleHideEffect);
				if (hideEffectToggle != !interpreter.ShowEffect)
				{
					interpreter.ShowEffect = !interpreter.ShowEffect;
					PlayerPrefs.SetInt(showEffectKey, interpreter.ShowEffect ? 1 : 0);
				}

				// hide hp bar
				bool hideHpBarToggle = GUI.Toggle(_rectRB_phone((20 + btn_width) * 2, 30 + btn_height, btn_width, btn_height), !bShowHpBar, string.Empty, styleHideHpBar);
				if (hideHpBarToggle != !bShowHpBar)
				{
					bShowHpBar = !bShowHpBar;
					PlayerPrefs.SetInt(showHpKey, bShowHpBar ? 1 : 0);
					// Child components are told the new HP-bar mode right away; InitTroop sends
					// the same message when playback starts.
					this.BroadcastMessage("SwitchDisplayMode", (object)bShowHpBar);
				}

				// Running x offset for the next button. The spirit toggle is drawn only when
				// either army has a beast and then moves the offset by one button width.
				int chuo_hui_gui_du = (20 + btn_width) * 3;

				// hide spirit
				if (interpreter.packet.left_army.beast != null || interpreter.packet.right_army.beast != null)
				{
					bool hideSpiritToggle = GUI.Toggle(_rectRB_phone(chuo_hui_gui_du, 30 + btn_height, btn_width, btn_height), !interpreter.ShowSpiritAnim, string.Empty, styleHideSpirit);
					if (hideSpiritToggle != !interpreter.ShowSpiritAnim)
					{
						interpreter.ShowSpiritAnim = !interpreter.ShowSpiritAnim;
						PlayerPrefs.SetInt(showSpiritKey, interpreter.ShowSpiritAnim ? 1 : 0);
					}
					chuo_hui_gui_du += btn_width;
				}


				// Skip
				if (bNeedWaitForBattleEnd && bUseBattleSurrender && !showResultBtn())
				{
					if (Global.character_.gm
						|| Time.realtimeSinceStartup - this.startupTime > 10.0f)
					{
						if (surrenderBtn.Button(true, _rectRB_phone(chuo_hui_gui_du, 85, 72, 72), string.Empty))
						{
							BaseUI.GetMessageBox().setMessage(load_str(20086), load_str(20087), null, ConfirmSurrender, true);

						}

						chuo_hui_gui_du += btn_width;
					}
				}
				// Result
				if (showResultBtn())
				{
					// Pressing result first checks canSkipBattle. If skipping is allowed, playback
					// stops, armies jump to their final state, and either the server is asked for
					// the battle end or a stored end packet is applied.
					if (resultBtn.Button(true, _rectRB_phone(chuo_hui_gui_du + 20, 85, 72, 72), string.Empty))
					{
						if (!this.canSkipBattle())
						{
							BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21331, new object[]{1}), rmg);
						}
						else
						{
							this.bBattle_fighting = false;
							interpreter.SetArmyToFinalState();
							if (this.bUseBattleEnd)
							{
								cs_battle_end_0x408();
							}
							else if (null != this.m_pktBattleEnd)
							{
								BattleEnd(this.m_pktBattleEnd.pkt);
							}
						}
					}
				}

				// After a started playback stops, the result window opens unless a server battle
				// end is still awaited. BattleEnd clears both wait flags, so its reply lets this
				// pass; OpenResultWindow opens the window only once.
				if (!bBattle_fighting && bBattle_started)
				{
					if (!bNeedWaitForBattleEnd || !bUseBattleEnd)
					{
						if (!interpreter.isFinished || interpreter.MainQueueFinished)
						{
							OpenResultWindow();
						}
					}
				}

				// debug!! get param
				if (Global.character_.gm)
				{
					// The toggle result is stored in the field and, while on, the debug panels are
					// drawn.
					if (bToggleDebugParam = GUI.Toggle(new Rect(0, 450, 50, 20), bToggleDebugParam, "Param"))
						drawDebugParam();

					GUI.Label(new Rect(0, 400, 200, 20), "Time remain " + (int)this.m_BattleLength, _textLeft);
				}

				// When the report is viewed from the defender side, the report's right army is
				// treated as the attacker, so the panels follow the displayed sides.
				ArmyInfo attacker = m_show_defender_result ? interpreter.packet.right_army : interpreter.packet.left_army;
				ArmyInfo defender = m_show_defender_result ? interpreter.packet.left_army : interpreter.packet.right_army;


				// Parameter panels exist only in the default view and only for armies that are not
				// NPCs. The selected legion index is written back through the ref argument.
				if (this.m_viewType == enumBattleViewType.viewDefault)
					if (!attacker.npc)
					{
						if (bShowLeftParam = GUI.Toggle(_rectCT(134, 80, 124, 30), bShowLeftParam, string.Empty, styleViewParam))
						{
							drawBattleParam_phone(_rectCT_phone(360, 105, 350, 530), attacker, ref currentLeftParamIndex);
						}
					}
				if (this.m_viewType == enumBattleViewType.viewDefault)
					if (!defender.npc)
					{
						if (bShowRightParam = GUI.Toggle(_rectCT(-10, 80, 124, 30), bShowRightParam, string.Empty, styleViewParam))
						{
							drawBattleParam_phone(_rectCT_phone(-10, 105, 350, 530), defender, ref currentRightParamIndex);
						}
					}

				interpreter.drawBanners(skillBannerStyle, skillBannerTextStyle);
			}
			if (Global.character_.gm)
			{
				#region GM

				// Each GM button flips one render flag and applies it to every item of its array.
				// The label names the state the next press sets, so "OFF" shows while the item is
				// on.
				if (GUI.Button(new Rect(Screen.width - 100, 0, 100, 80), "BG Mesh " + (render_battleground_mesh ? "OFF" : "ON")))
				{
					render_battleground_mesh = !render_battleground_mesh;
					for (int g = 0; g < battle_ground_renderers.Length; ++g)
						battle_ground_renderers[g].enabled = render_battleground_mesh;
				}
				if (GUI.Button(new Rect(Screen.width - 100, 80, 100, 80), "BG Particle " + (render_battleground_particle ? "OFF" : "ON")))
				{
					render_battleground_particle = !render_battleground_particle;
					for (int g = 0; g < particle_renderers.Length; ++g)
						particle_renderers[g].enabled = render_battleground_particle;
				}
				if (GUI.Button(new Rect(Screen.width - 100, 160, 100, 80), "Attacker " + (render_left_army ? "OFF" : "ON")))
				{
					render_left_army = !render_left_army;
					// legion_renderers[0] holds the left army's renderers and [1] the right
					// army's, keyed by int.
					foreach (KeyValuePair<int, Renderer[]> r in legion_renderers[0])
						for (int i = 0; i < r.Value.Length; ++i)
							r.Value[i].enabled = render_left_army;
				}
				if (GUI.Button(new Rect(Screen.width - 100, 240, 100, 80), "Defender " + (render_right_army ? "OFF" : "ON")))
				{
					render_right_army = !render_right_army;
					foreach (KeyValuePair<int, Renderer[]> r in legion_renderers[1])
						for (int i = 0; i < r.Value.Length; ++i)
							r.Value[i].enabled = render_right_army;
				}
				if (GUI.Button(new Rect(Screen.width - 100, 320, 100, 80), "ShadowLight " + (shadow_light_on ? "OFF" : "ON")))
				{
					shadow_light_on = !shadow_light_on;
					for (int l = 0; l < shadow_lights.Length; ++l)
						shadow_lights[l].enabled = shadow_light_on;
				}
				if (GUI.Button(new Rect(Screen.width - 100, 400, 100, 80), "NoShadowLight " + (noshadow_light_on ? "OFF" : "ON")))
				{
					noshadow_light_on = !noshadow_light_on;
					for (int n = 0; n < noshadow_lights.Length; ++n)
						noshadow_lights[n].enabled = noshadow_light_on;
				}
				if (GUI.Button(new Rect(Screen.width - 100, 480, 100, 80), "GUI " + (draw_gui ? "OFF" : "ON")))
				{
					draw_gui = !draw_gui;
				}

				#endregion
			}
			drawTooltips();
			my_enabled = true;
		}

		/// <summary>
		/// Parameter labels carry tooltips of the form "property" plus a key, for example
		/// "propertyspec_hp", which becomes "tip_spec_hp" and is looked up as text. Other tips map
		/// to fixed strings; unknown ones show nothing.
		/// </summary>
		public override void drawTooltips(string tip)
		{
			TooltipUI Tooltip = GetTooltipUI();

			if (tip.Contains("property"))
			{
				string spec_type = tip.Replace("property", "tip_");
				if (!spec_type.Equals(string.Empty))
				{
					spec_type = BaseUI.get_string(spec_type);
					Tooltip.ShowTooltipCommon2(spec_type, string.Empty, 250);
				}
			}
			else
			{
				switch (tip)
				{
					case "hide_lingshou":
						Tooltip.ShowTooltipContent(string.Empty, load_str(21431), 500);
						break;
					case "hide_effect":
						Tooltip.ShowTooltipContent(string.Empty, load_str(21432), 500);
						break;
					case "hide_hp_bar":
						Tooltip.ShowTooltipContent(string.Empty, load_str(21433), 500);
						break;
					case "show_result":
						Tooltip.ShowTooltipContent(string.Empty, load_str(21440), 500);
						break;
					case "surrender":
						Tooltip.ShowTooltipContent(string.Empty, load_str(21441), 500);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// The current UI is enabled again in both cases; only OK sends the surrender request.
		/// </summary>
		private void ConfirmSurrender(bool bOK, object[] objs)
		{
			BaseAsset.lds.GetCurUI().ToEnable();
			if (bOK)
			{
				// 投降，仅投降
				cs_battle_surrender_0x407();
			}
		}
		private UnityEngine.Texture2D tex_button_di;

		private _ButtonStyle resultBtn = new _ButtonStyle();
		private _ButtonStyle surrenderBtn = new _ButtonStyle();
		private GUIStyle bgStyle = new GUIStyle();
		private GUIStyle styleHideHpBar = new GUIStyle();
		private GUIStyle styleHideEffect = new GUIStyle();
		private GUIStyle styleHideSpirit = new GUIStyle();
		private GUIStyle styleViewParam = new GUIStyle();
		private GUIStyle skillBannerStyle = new GUIStyle();
		private GUIStyle skillBannerTextStyle = new GUIStyle();

		private float startupTime;

		/// <summary>
		/// setReport clears this override, so it must be set after setReport.
		/// </summary>
		public void setShowResultBtnOverride(delegate_UserOverride func)
		{
			this.delegateShowResultBtn = func;
		}
		/// <summary>
		/// The override can only veto. Without a veto the button shows for GM characters and in the
		/// default view, in full view after the whole battle has played, in VIP-skip view for VIP
		/// skip, old-server, level 30+ characters or after everything played, and in any view once
		/// more than 10 turns have played.
		/// </summary>
		private bool showResultBtn()
		{
			if (null != this.delegateShowResultBtn && !this.delegateShowResultBtn())
			{
				return false;
			}

			return Global.character_.gm || (this.m_viewType == enumBattleViewType.viewDefault && (UnityEngine.Time.realtimeSinceStartup - this.startupTime) > 1.0f)
				|| this.m_viewType == enumBattleViewType.viewDefault || (this.m_viewType == enumBattleViewType.viewFull && this.m_bViewAll) || (this.m_viewType == enumBattleViewType.viewVipSkip && (Global.character_.vip_template.skip_normal_battle || Global.character_.isFromOldSrv || Global.character_.level >= 30
				|| this.m_bViewAll)) || interpreter.PlayedTurnCount > 10;
		}

		/// <summary>
		/// Allows skipping for GM characters, views other than VIP-skip and full, after all turns
		/// played or more than 10 turns, or with VIP skip. Example: full view at turn 5 without VIP
		/// skip gives false, and a message box is shown instead.
		/// </summary>
		private bool canSkipBattle()
		{
			return Global.character_.gm || (enumBattleViewType.viewVipSkip != this.m_viewType && m_viewType != enumBattleViewType.viewFull) || (this.m_bViewAll || interpreter.PlayedTurnCount > 10)
				|| Global.character_.vip_template.skip_normal_battle;
		}


		enumBattleViewType m_viewType = enumBattleViewType.viewDefault;

		/// <summary>
		/// Draws one army's panel: a legion list on the left, with one toggle every 50 pixels, and
		/// the chosen legion's 18 values on the right. current_index must be a valid legion index,
		/// so the army needs at least one legion.
		/// </summary>
		private void drawBattleParam_phone(Rect rc, ArmyInfo army_info, ref int current_index)
		{
			BaseUI.BeginGroup(rc);
			GUI.Box(_rect(0, 0, rc.width, rc.height), string.Empty, _bgStyle);

			_box15Style.alignment = TextAnchor.MiddleCenter;
			Label(_rectCT(80, 10, 160, 54), army_info.name, _box15Style, Color.white, 22);

			for (int l = 0; l < army_info.legions.Count; ++l)
			{
				if (GUI.Toggle(_rect(20, 56 + l * 50, 140, 50), l == current_index, army_info.legions[l].name, paramLegionNameStyle))
				{
					current_index = l;
				}
			}

			// The stats box grows with the number of rows: 18 keys give 22 * 19 + 40 = 458 pixels.
			GUI.Box(_rect(160, 56, rc.width - 20 - 160, 22 * (battle_param_tip.Length + 1) + 40), string.Empty, _box13Style);

			for (int i = 0; i < battle_param_tip.Length; ++i)
				GUI.Box(_rect(180, 96 + i * 22, rc.width - 20 - 160 - 40, 23), string.Empty, ShareUI.commonframe1);

			Label(_rect(160, 66, rc.width - 20 - 160, 20), load_str(20088, new object[] { army_info.legions[current_index].level.ToString() }), _textCenter, _clrCyanLight);

			for (int i = 0; i < battle_param_tip.Length; ++i)
				Label(_rect(185, 76 + 22 * (i + 1), rc.width - 20 - 160 - 40, 22), battle_param_name[i], _textNLeft, _clrYellow);

			ArmyInfo.LegionInfo.InternalParam pr = army_info.legions[current_index].internal_param;
			// Slots are filled in the order of battle_param_tip, so names, tooltip keys and values
			// line up by index.
			battle_param_value[0] = pr.strength;
			battle_param_value[1] = pr.leadership;
			battle_param_value[2] = pr.power;

			// A nonzero battle_score from the server is used as is. Otherwise the score is (hp +
			// attack + defense + spell) times 1 plus the summed percentages / 100: 1400 base with
			// a sum of 40 gives 1400 * 1.4 = 1960.
			battle_param_value[3] = (int)(pr.battle_score != 0 ? pr.battle_score : (uint)(int)((pr.hp + pr.attack + pr.defense + pr.spell)*(1 + (pr.strength + pr.leadership + pr.power + pr.hit + pr.dodge + pr.crit + pr.crit_reduce + pr.damage_mod + pr.protection_mod)/100f)));

			battle_param_value[4] = (int)pr.hp;

			battle_param_value[5] = (int)pr.attack;
			battle_param_value[6] = (int)pr.defense;
			battle_param_value[7] = (int)pr.spell;

			battle_param_value[8] = pr.hit;
			battle_param_value[9] = pr.dodge;
			battle_param_value[10] = pr.crit;
			battle_param_value[11] = pr.crit_reduce;
			battle_param_value[12] = pr.block;
			battle_param_value[13] = pr.counter;
			battle_param_value[14] = pr.heroic;
			battle_param_value[15] = pr.resilience;

			battle_param_value[16] = (int)pr.fixed_damage;
			battle_param_value[17] = (int)pr.fixed_protection;

			// Each value carries "property" plus its key as tooltip, which drawTooltips turns into
			// a "tip_" lookup.
			for (int i = 0; i < battle_param_value.Length; ++i)
				Label(_rect(185, 76 + 22 * (i + 1), rc.width - 20 - 160 - 40 - 10, 22), new GUIContent(battle_param_value[i].ToString(), "property" + battle_param_tip[i]), _textNRight, Color.white);

			BaseUI.EndGroup();
		}
		/// <summary>
		/// 保存战报单状态
		/// </summary>
		public void cs_save_report(ulong id, bool save)
		{
			this.Disable();
			game.net.data.CtoS.CSBattleReportSave_0x261 pkt = new game.net.data.CtoS.CSBattleReportSave_0x261();
			pkt.idbattle_report = id;
			pkt.saved = save;
			RootUI.m_client.Send<game.net.data.CtoS.CSBattleReportSave_0x261>((ushort)609, pkt, sc_save_report);
		}

		/// <summary>
		/// The UI is enabled again even when no reply stream arrives; lists change only when the
		/// result is 0.
		/// </summary>
		private void sc_save_report(MemoryStream stream, object arg)
		{
			if (stream != null)
			{
				game.net.data.StoC.SCBattleReportSave_0x261 pkt = Serializer.Deserialize<game.net.data.StoC.SCBattleReportSave_0x261>(stream);
				if (pkt.result == 0)
				{
					if (pkt.saved)
					{
						// Saving marks each matching recent report as saved and inserts it at the
						// front of the saved list.
						for (int i = 0; i < Global.character_.recent_battle_report.Count; ++i)
						{
							if (Global.character_.recent_battle_report[i].idbattle_report == pkt.idbattle_report)
							{
								Global.character_.recent_battle_report[i].saved = true;
								Global.character_.saved_battle_report.Insert(0,Global.character_.recent_battle_report[i]);
							}
						}
					}
					else
					{
						// Unsaving clears the flag on the first matching saved report and removes
						// it from the list.
						for (int i = 0; i < Global.character_.saved_battle_report.Count; ++i)
						{
							if (Global.character_.saved_battle_report[i].idbattle_report == pkt.idbattle_report)
							{
								Global.character_.saved_battle_report[i].saved = false;
								Global.character_.saved_battle_report.RemoveAt(i);
								break;
							}
						}
					}
				}
			}

			this.Enable();
		}

		/// <summary>
		/// Lighter restore than battle_exit: it reactivates the previous screen without sending the
		/// loading messages.
		/// </summary>
		private void ResetPrevUI()
		{
			if (m_prevUI != null)
			{
				m_prevUI.gameObject.SetActiveRecursively(true);
				m_prevUI.ToEnable();
				m_prevUI.BroadcastMessage("ResetRendering", SendMessageOptions.DontRequireReceiver);
				m_prevUI.BroadcastMessage("MyMouseExit", SendMessageOptions.DontRequireReceiver);
			}
		}

		/// <summary>
		/// The level id is not used; loading only starts asset collection.
		/// </summary>
		public override void PrepareLoading(string id)
		{
			CollectingStart();
		}

		/// <summary>
		/// Restarts playback from the report already loaded and lets the result window open once
		/// more.
		/// </summary>
		public void Replay()
		{
			InitTroop();
			bResult_opened = false;
		}

		/// <summary>
		/// Runs on every Show. Each toggle style uses the pressed texture for all its on states, so
		/// a toggle that is on looks held down.
		/// </summary>
		private void InitUIResource()
		{
			AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
			bgStyle.normal.background = ui_main.Load("ui_zhu_bar1") as Texture2D;
			bgStyle.border = new RectOffset(30, 30, 30, 30);

			AssetBundle ui_battle = BaseAsset.was.GetAsset("ui_battle");
			resultBtn.make(ui_battle, "button_jieguo");
			surrenderBtn.make(ui_battle, "button_fangqi");

			styleHideHpBar.normal.background = ui_battle.Load("button_yincangxuetiao_normal") as Texture2D;
			styleHideHpBar.hover.background = ui_battle.Load("button_yincangxuetiao_hover") as Texture2D;
			styleHideHpBar.active.background = ui_battle.Load("button_yincangxuetiao_down") as Texture2D;
			styleHideHpBar.onNormal.background = ui_battle.Load("button_yincangxuetiao_down") as Texture2D;
			styleHideHpBar.onHover.background = ui_battle.Load("button_yincangxuetiao_down") as Texture2D;
			styleHideHpBar.onActive.background = ui_battle.Load("button_yincangxuetiao_down") as Texture2D;

			styleHideEffect.normal.background = ui_battle.Load("button_guanxiao_normal") as Texture2D;
			styleHideEffect.hover.background = ui_battle.Load("button_guanxiao_hover") as Texture2D;
			styleHideEffect.active.background = ui_battle.Load("button_guanxiao_down") as Texture2D;
			styleHideEffect.onNormal.background = ui_battle.Load("button_guanxiao_down") as Texture2D;
			styleHideEffect.onHover.background = ui_battle.Load("button_guanxiao_down") as Texture2D;
			styleHideEffect.onActive.background = ui_battle.Load("button_guanxiao_down") as Texture2D;

			styleHideSpirit.normal.background = ui_battle.Load("button_yincanglingshou_normal") as Texture2D;
			styleHideSpirit.hover.background = ui_battle.Load("button_yincanglingshou_hover") as Texture2D;
			styleHideSpirit.active.background = ui_battle.Load("button_yincanglingshou_down") as Texture2D;
			styleHideSpirit.onNormal.background = ui_battle.Load("button_yincanglingshou_down") as Texture2D;
			styleHideSpirit.onHover.background = ui_battle.Load("button_yincanglingshou_down") as Texture2D;
			styleHideSpirit.onActive.background = ui_battle.Load("button_yincanglingshou_down") as Texture2D;

			styleViewParam.normal.background = ui_battle.Load("button_chakan_normal") as Texture2D;
			styleViewParam.hover.background = ui_battle.Load("button_chakan_hover") as Texture2D;
			styleViewParam.active.background = ui_battle.Load("button_chakan_down") as Texture2D;
			styleViewParam.onActive.background = ui_battle.Load("button_chakan_down") as Texture2D;
			styleViewParam.onHover.background = ui_battle.Load("button_chakan_down") as Texture2D;
			styleViewParam.onNormal.background = ui_battle.Load("button_chakan_down") as Texture2D;

			skillBannerStyle.normal.background = ui_battle.Load("ui_zhandou_zhanji") as Texture2D;
			skillBannerStyle.fixedWidth = 498;
			skillBannerStyle.fixedHeight = 53;

			skillBannerTextStyle.fontSize = 32;
			skillBannerTextStyle.fontStyle = _isunity3_5 ? FontStyle.Bold : FontStyle.Normal;
			skillBannerTextStyle.alignment = TextAnchor.MiddleCenter;
			skillBannerTextStyle.normal.textColor = new Color(1.0f, 0.8f, 0.4f, 1.0f);
			skillBannerTextStyle.fixedWidth = 498;
			skillBannerTextStyle.fixedHeight = 53;

			// These effect textures are static and loaded only while null, three frames each,
			// numbered 1 to 3.
			if (ArmyBehaviour.CriticalEffectTextures == null)
			{
				ArmyBehaviour.CriticalEffectTextures = new Texture2D[3];
				for (int i = 0; i < 3; ++i)
					ArmyBehaviour.CriticalEffectTextures[i] = ui_battle.Load("lightred" + (i + 1)) as Texture2D;
			}

			if (ArmyBehaviour.ExecutionEffectTextures == null)
			{
				ArmyBehaviour.ExecutionEffectTextures = new Texture2D[3];
				for (int i = 0; i < 3; ++i)
					ArmyBehaviour.ExecutionEffectTextures[i] = ui_battle.Load("zhansha" + (i + 1)) as Texture2D;
			}

			tex_button_di = ui_battle.Load("ui_di1") as Texture2D;

			ui_zi_jl.normal.background = ui_battle.Load("ui_zi_jl") as Texture2D;
			ui_di_husong.normal.background = ui_battle.Load("ui_di_husong") as Texture2D;
			ui_zi_srsd.normal.background = ui_battle.Load("ui_zi_srsd") as Texture2D;
			ui_zi_gjxs.normal.background = ui_battle.Load("ui_zi_gjxs") as Texture2D;
			ui_zi_ldhd.normal.background = ui_battle.Load("ui_zi_ldhd") as Texture2D;
			ui_zi_qb.normal.background = ui_battle.Load("ui_zi_qb") as Texture2D;
			ui_zi_sh.normal.background = ui_battle.Load("ui_zi_sh") as Texture2D;


			paramLegionNameStyle.normal.background = ui_battle.Load("button_di_normal") as Texture2D;
			paramLegionNameStyle.active.background = ui_battle.Load("button_di_down") as Texture2D;
			paramLegionNameStyle.hover.background = ui_battle.Load("button_di_hover") as Texture2D;

			paramLegionNameStyle.onHover.background = ui_battle.Load("button_di_down") as Texture2D;
			paramLegionNameStyle.onActive.background = ui_battle.Load("button_di_down") as Texture2D;
			paramLegionNameStyle.onNormal.background = ui_battle.Load("button_di_down") as Texture2D;

			paramLegionNameStyle.alignment = TextAnchor.MiddleCenter;
			paramLegionNameStyle.normal.textColor = _clrGreen;
			paramLegionNameStyle.active.textColor = _clrGreen;
			paramLegionNameStyle.hover.textColor = _clrGreen;
			paramLegionNameStyle.onHover.textColor = _clrGreen;
			paramLegionNameStyle.onActive.textColor = _clrGreen;
			paramLegionNameStyle.onNormal.textColor = _clrGreen;
			paramLegionNameStyle.fontSize = 20;
		}
		readonly string showEffectKey = "battle_show_effect";
		readonly string showHpKey = "battle_show_hp";
		readonly string showSpiritKey = "battle_show_spirit";

		/// <summary>
		/// The display flags are read before InitTroop because InitTroop broadcasts bShowHpBar.
		/// startupTime is reset here for the 1- and 10-second gates in the GUI.
		/// </summary>
		protected override void Show()
		{
			base.Show();

			if (idcampaign == 70)
			{
				Global.ExternalCall("CampaignStart", new object[] { idtroop.ToString() });
			}

			interpreter.ShowEffect = PlayerPrefs.GetInt(showEffectKey, 1) > 0;
			bShowHpBar = PlayerPrefs.GetInt(showHpKey, 1) > 0;
			interpreter.ShowSpiritAnim = PlayerPrefs.GetInt(showSpiritKey, 1) > 0;

			InitTroop();

			if (m_prevUI != null)
			{
				m_prevUI.BroadcastMessage("MyMouseExit", SendMessageOptions.DontRequireReceiver);
				// The previous screen stays active when it will be reloaded anyway: with
				// require_loading or for the capital levels that battle_exit reloads.
				if (!require_loading && m_prevUI.LevelID != "Capital" && m_prevUI.LevelID != "CapitalFriend")
					m_prevUI.gameObject.SetActiveRecursively(false);
			}

			this.SendMessage("ArmyUIShow", SendMessageOptions.DontRequireReceiver);

			InitUIResource();

			// Names are built from the static key table on each Show, so they share its order.
			battle_param_name = new string[battle_param_tip.Length];
			for (int i = 0; i < battle_param_tip.Length; ++i)
				battle_param_name[i] = get_string(battle_param_tip[i]);

			this.startupTime = Time.realtimeSinceStartup;

			BaseAsset.lds.Hide();
			this.Visible();
			rmg.ToEnable();

			if (GetChatBehaviour() != null)
			{
				GetChatBehaviour().Enable();
			}
		}

		/// <summary>
		/// The interpreter is torn down first. Time scale goes back to 1 because InitTroop may have
		/// set 3, and the loader's old UI saved by setPrevUI is given back.
		/// </summary>
		public override void Destroy()
		{
			interpreter.Destroy();

			base.Destroy();
			Time.timeScale = 1.0f;
			if (m_oldUI != null)
				BaseAsset.lds.SetOldUI(m_oldUI);
			if (m_battle_end != null)
			{
				battle_end f = m_battle_end;
				m_battle_end = null;
				f();
			}
		}

		public void setBattleViewUI(bool b)
		{
			if(null!=this.GetComponent<BattleNormalResultUI>())
				this.GetComponent<BattleNormalResultUI>().setBattleViewUI(b);
		}
		/// <summary>
		/// The loader's old UI is taken and cleared here and restored in Destroy, so both calls
		/// must pair up.
		/// </summary>
		public void setPrevUI(RootMessenger prevUI)
		{
			m_prevUI = prevUI;
			m_oldUI = BaseAsset.lds.GetOldUI();
			BaseAsset.lds.SetOldUI(null);
		}

		private ulong m_reportid;
		private bool m_show_defender_result;
		private bool m_is_cross;
		private bool m_use_crossid;
		private uint m_crossid;
		private bool m_battle_view_ui;

		/// <summary>
		/// Filled from the interpreter in setReport. A surrender reply sets the attacker's losses
		/// to the attacker total and the defender's to 0.
		/// </summary>
		private int m_attacker_num;
		private int m_attacker_lose_num;

		private int m_defender_num;
		private int m_defender_lose_num;

		/// <summary>
		/// Set when playback ends by itself; it loosens the result-button and skip rules.
		/// </summary>
		private bool m_bViewAll;

		/// <summary>
		/// The report id is set after setReport because the full overload resets m_reportid to 0.
		/// </summary>
		public void setCrossReport(ulong id, uint crossid, byte[] report_string, bool isopponent)
		{
			setReport(report_string, false, isopponent);
			m_reportid = id;
			m_is_cross = true;
			m_crossid = crossid;
			m_use_crossid = true;
		}
		public void setCrossReport(ulong id, byte[] report_string, bool isopponent)
		{
			setReport(report_string, false, isopponent);
			m_reportid = id;
			m_is_cross = true;
			m_use_crossid = false;
		}
		public void setReport(ulong id,byte[] report_string, bool isopponent)
		{
			setReport(report_string, false, isopponent);
			m_reportid = id;
			m_is_cross = false;
		}

		public void setReport(byte[] report_string, bool isopponent)
		{
			setReport(report_string, false, isopponent);
			m_reportid = 0;
			m_is_cross = false;
		}
		/// <summary>
		/// Here use_battle_end follows wait_for_end, and the next overload turns surrender on.
		/// </summary>
		public void setReport(byte[] report_string, bool wait_for_end, bool isopponent)
		{
			setReport(report_string, wait_for_end, wait_for_end, null, isopponent);
		}
		public void setReport(byte[] report_string, bool wait_for_end, bool use_battle_end, BaseUI parentUI, bool isopponent = false)
		{
			setReport(report_string, wait_for_end, use_battle_end, true, parentUI, isopponent);
		}
		/// <summary>
		/// Resets all per-battle state. resultFunc, the result-button override and the view type
		/// are reset here, so SetResultFunc, setShowResultBtnOverride and ViewType must be called
		/// after it.
		/// </summary>
		public void setReport(byte[] report_string, bool wait_for_end, bool use_battle_end, bool use_battle_surrender, BaseUI parentUI, bool isopponent)
		{
			m_reportid = 0;
			Logger.Log("setReport");
			bBattle_fighting = false;
			bNeedWaitForBattleEnd = wait_for_end;
			bUseBattleEnd = use_battle_end;
			bUseBattleSurrender = use_battle_surrender;
			bSendBattleEnd = true;
			m_parentUI = parentUI;
			m_show_defender_result = isopponent;
			currentLeftParamIndex = 0;
			currentRightParamIndex = 0;

			this.interpreter.setReport(report_string);
			this.delegateShowResultBtn = null;

			// Requires a BattleNormalResultUI on the same object.
			this.resultFunc = this.GetComponent<BattleNormalResultUI>().PrepareOpen;
			this.SetTopMode(TopUIMode.Normal);
			this.bResult_opened = false;
			this.bBattle_started = false;

			// Army counts must be read before getBattleLevel, which divides by them.
			interpreter.getArmyNum(out m_attacker_num, out m_attacker_lose_num, out m_defender_num, out m_defender_lose_num);

			interpreter.initBattleAsset(false);

			m_battle_end = null;
			m_bViewAll = false;
			m_viewType = enumBattleViewType.viewDefault;

			m_battleLevel = getBattleLevel();
		}

		public string getDefenderName()
		{
			if (m_show_defender_result)
			{
				return interpreter.packet.left_army.name;
			}
			else
			{
				return interpreter.packet.right_army.name;
			}
		}

		/// <summary>
		/// Scales the losing side's loss ratio to 0..4 with 5 * lost / total, clamped. It adds 6
		/// and mirrors to 10..6 when the viewed side won. Example: a left win viewed from the left
		/// with 30 of 100 lost gives 1, then 4 - 1 + 6 = 9. A draw is 5 and any other status is 0.
		/// </summary>
		public int getBattleLevel()
		{
			int result = 0;
			
			switch (interpreter.packet.result_status)
			{
				case ResultStatus.LEFT_WIN:
					result = (int)(5.0f * this.m_attacker_lose_num / m_attacker_num);
					if (result > 4)
						result = 4;
					if (result < 0)
						result = 0;
					if (!m_show_defender_result)
						result = 4 - result + 6;
					break;
				case ResultStatus.DRAW:
					// A draw is always level 5, whichever side is viewed.
					result = 5;
					break;
				case ResultStatus.LEFT_LOSE:
					result = (int)(5.0f * this.m_defender_lose_num / m_defender_num);
					if (result > 4)
						result = 4;
					if (result < 0)
						result = 0;
					if (m_show_defender_result)
						result = 4 - result + 6;
					break;
			}
			return result;
		}

		public bool BattleFighting
		{
			get
			{
				return this.bBattle_fighting;
			}
		}

		/// <summary>
		/// Levels 9 and 10 give rank 3, level 8 gives 2, levels 6 and 7 give 1, and lower levels
		/// give 0.
		/// </summary>
		public int getBattleRank()
		{
			if (m_battleLevel > 8)
			{
				return 3;
			}
			if (m_battleLevel > 7)
			{
				return 2;
			}
			if (m_battleLevel > 5)
			{
				return 1;
			}
			return 0;
		}

		protected override void AssetLoaded(string AssetName)
		{
			interpreter.CheckAssetLoaded(AssetName);
		}

		/// <summary>
		/// Seconds left in the report's battle length. fight counts it down and the GM overlay
		/// shows it.
		/// </summary>
		float m_BattleLength;

		/// <summary>
		/// Double speed runs the game clock at 3x; Destroy puts it back to 1.
		/// </summary>
		protected void InitTroop()
		{
			this.m_BattleLength = this.interpreter.packet.battle_length;

			Time.timeScale = bDoubleSpeed ? 3.0f : 1.0f;

			// 计算结果
			interpreter.InitTroop(m_show_defender_result);

			bBattle_fighting = true;
			bBattle_surrended = false;

			this.bBattle_started = true;

			this.BroadcastMessage("SwitchDisplayMode", (object)bShowHpBar, SendMessageOptions.DontRequireReceiver);
		}

		/// <summary>
		/// 是否使用battle_end接口 
		/// </summary>
		private bool bUseBattleEnd = false;

		/// <summary>
		/// Keeps the battle-end request from being sent again while playback keeps ticking.
		/// BattleEnd and setReport set it back to true.
		/// </summary>
		private bool bSendBattleEnd = true;
		private bool bNeedWaitForBattleEnd = false;
		private bool bUseBattleSurrender = true;
		private bool bBattle_surrended;
		private bool bDoubleSpeed = false;
		private bool bBattle_started = false;
		private bool bBattle_fighting;

		/// <summary>
		/// Stepping goes on after the simulation stops until all legions and the main queue finish,
		/// so animations complete. Each stopped tick repeats the end branch, and bSendBattleEnd or
		/// clearing m_pktBattleEnd keeps the end handling from running twice.
		/// </summary>
		private void fight()
		{
			if (bBattle_fighting || !interpreter.allLegionFinished() || !interpreter.MainQueueFinished)
			{
				this.m_BattleLength -= Time.deltaTime;

				bBattle_fighting = interpreter.fight();

				if (!bBattle_fighting)
				{
					this.m_bViewAll = true;
					
					if (this.bUseBattleEnd)
					{
						// 当没有收到BattleEnd的时候，不要再发现点了
						if (bSendBattleEnd)
						{
							if (idcampaign == 70)
							{
								Global.ExternalCall("CampaignComplete", new object[] { idtroop.ToString() });
							}
							cs_battle_end_0x408();
							bSendBattleEnd = false;
						}
					}
					else if (null != this.m_pktBattleEnd)
					{
						this.BattleEnd(this.m_pktBattleEnd.pkt);
					}
				}
			}
			interpreter.Update();
		}

		/// <summary>
		/// Holds an end packet from the server; a null m_pktBattleEnd means none is stored.
		/// </summary>
		private class PktBattleEnd
		{
			public game.net.data.StoC.SCBattleEnd_0x408 pkt;
		}

		private PktBattleEnd m_pktBattleEnd = null;
		/// <summary>
		/// Stored packets are applied when playback ends or result is pressed, but only when the
		/// battle-end request is not used.
		/// </summary>
		public void newBattleEnd(game.net.data.StoC.SCBattleEnd_0x408 pkt)
		{
			if (null != pkt)
			{
				this.m_pktBattleEnd = new PktBattleEnd();
				m_pktBattleEnd.pkt = pkt;
			}
			else
			{
				this.m_pktBattleEnd = null;
			}
		}

		public enumBattleViewType ViewType
		{
			set
			{
				m_viewType = value;
			}
			get
			{
				return m_viewType;
			}
		}

		private bool bToggleDebugParam = false;

		private Vector2 left_info_scroll_pos = Vector2.zero;
		private Vector2 right_info_scroll_pos = Vector2.zero;

		private void drawDebugParam()
		{
			GUILayout.BeginArea(_rect(50, 80, 100, 300));
			left_info_scroll_pos = GUILayout.BeginScrollView(left_info_scroll_pos);
			drawDebugLegionParam(interpreter.packet.left_army.legions);
			GUILayout.EndScrollView();
			GUILayout.EndArea();

			GUILayout.BeginArea(_rectR(150, 80, 100, 300));
			right_info_scroll_pos = GUILayout.BeginScrollView(right_info_scroll_pos);
			drawDebugLegionParam(interpreter.packet.right_army.legions);
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		}

		/// <summary>
		/// Legions without internal parameters are skipped. Attack, defense and spell are shown
		/// with their hidden parts added.
		/// </summary>
		private void drawDebugLegionParam(List<ArmyInfo.LegionInfo> info_list)
		{
			GUILayout.BeginVertical();
			for (int i = 0; i < info_list.Count; ++i)
			{
				if (info_list[i].internal_param == null)
					continue;
				GUILayout.Label(info_list[i].name);
				GUILayout.Label("勇武:" + info_list[i].internal_param.strength);
				GUILayout.Label("统帅:" + info_list[i].internal_param.leadership);
				GUILayout.Label("智力:" + info_list[i].internal_param.power);
				GUILayout.Label("攻击:" + (info_list[i].internal_param.attack + info_list[i].internal_param.hidden_attack));
				GUILayout.Label("防御:" + (info_list[i].internal_param.defense + info_list[i].internal_param.hidden_defense));
				GUILayout.Label("法力:" + (info_list[i].internal_param.spell + info_list[i].internal_param.hidden_spell));
				GUILayout.Label("兵力:" + info_list[i].internal_param.hp);
				GUILayout.Label("命中:" + info_list[i].internal_param.hit);
				GUILayout.Label("躲闪:" + info_list[i].internal_param.dodge);
				GUILayout.Label("暴击:" + info_list[i].internal_param.crit);
				GUILayout.Label("减暴:" + info_list[i].internal_param.crit_reduce);
				GUILayout.Label("格挡:" + info_list[i].internal_param.block);
				GUILayout.Label("先制:" + info_list[i].internal_param.counter);
				GUILayout.Label("攻击mod:" + info_list[i].internal_param.damage_mod);
				GUILayout.Label("防御mod:" + info_list[i].internal_param.protection_mod);
				GUILayout.Label("固定伤害:" + info_list[i].internal_param.fixed_damage);
				GUILayout.Label("固定免伤:" + info_list[i].internal_param.fixed_protection);
				GUILayout.Label("---------");
			}
			GUILayout.EndVertical();
		}

		private void cs_battle_surrender_0x407()
		{
			var pkt = new game.net.data.CtoS.CSBattleSurrender_0x407();
			// Message id 1031 is 0x407, matching the packet type.
			RootUI.m_client.Send(1031, pkt, sc_battle_surrender_0x407);
		}

		/// <summary>
		/// Without a reply nothing changes and playback goes on. A reply counts as a total attacker
		/// loss, zeroes both levels and clears the wait flags, so OnGUI can open the result window.
		/// </summary>
		private void sc_battle_surrender_0x407(Stream stream, object arg)
		{
			if (stream == null)
				return;

			var pkt = Serializer.Deserialize<game.net.data.StoC.SCBattleSurrender_0x407>(stream);

			BaseUI.GetBattleResultUI().m_battleLevel = 0;
            this.m_battleLevel = 0;

			m_attacker_lose_num = m_attacker_num;
			m_defender_lose_num = 0;

			bNeedWaitForBattleEnd = false;
			bUseBattleEnd = false;

			bBattle_fighting = false;
			bBattle_surrended = true;

			// Type 0 treats the parent as a CampaignUI: a newbie troop gets the battle guide,
			// others a failure. Type 6 leaves the battle at once; every type then moves the armies
			// to their final state.
			if (pkt.type == 0)
			{
				CampaignUI camp = (CampaignUI)this.m_parentUI;
				if (Global.character_.campaigns_[idcampaign].troops_[idtroop].isNewbie == 1)
				{
					camp.setBattleGuide(idcampaign, idtroop);
				}
				else
				{
					camp.setBattleFailed();
				}
			}
			else if (pkt.type == 6)//!进入界面后先投降结束战斗会发
            {
                this.battle_exit();
            }
			// 其他借鉴结果
			interpreter.SetArmyToFinalState();
		}


		// 结束战斗，进入战斗结果面板
		private void cs_battle_end_0x408()
		{
			var pkt = new game.net.data.CtoS.CSBattleEnd_0x408();

			// Message id 1032 is 0x408, matching the packet type.
			RootUI.m_client.Send(1032, pkt, sc_battle_end_0x408);
		}

		/// <summary>
		/// On result 0 the reply goes to the parent screen by battle type, or for type 6 into a
		/// BattleWoodwarResultUI on this object. Result 1 shows a warning. Every path then records
		/// the report id and clears the wait flags, which lets OnGUI open the result window.
		/// </summary>
		private void BattleEnd(game.net.data.StoC.SCBattleEnd_0x408 pkt)
		{
			switch (pkt.result)
			{
				case 0:
					switch (pkt.type)
					{
						case 0: // 剧情
							var _camp = m_parentUI as CampaignUI;
							_camp.BattleEnd(pkt);
							break;
						case 1: // 城外野怪
							var _bs = m_parentUI as BuildingMonsterScript;
							_bs.BattleEnd(pkt);
							break;
						case 2: // 试炼
							TrialLevelUI _trial_level = m_parentUI as TrialLevelUI;
							_trial_level.BattleEnd(pkt.iswin);
							break;
						case 3: // 试炼
							TrialUI _trial = m_parentUI as TrialUI;
							_trial.BattleEnd(pkt.iswin);
							break;
						case 4: // 返本1-10层
							GraveLevelUI _grave = m_parentUI as GraveLevelUI;
							_grave.BattleEnd(pkt);
							break;
						case 5://神明挑战
							DivinityUI _divinity = m_parentUI as DivinityUI;
							_divinity.BattleEnd(pkt);
							break;
						case 6:
							BattleWoodwarResultUI result_ui = this.GetComponent<BattleWoodwarResultUI>();
							if (result_ui)
							{
								result_ui.resultStatus = pkt.dummy_challenge_status;
								result_ui.resultChallengeLevelFinished = pkt.dummy_challenge_level_finished;
							}
							break;
						case 7:
							var _sm = m_parentUI as SealMonsterUI;
							_sm.BattleEnd(pkt);
							break;
						case 8:
							GeneralBookFormationUI _gbf = m_parentUI as GeneralBookFormationUI;
							_gbf.BattleEnd(pkt.iswin);
							break;
					}
					break;
				case 1://VIP加速战斗次数不足
					BaseUI.GetMessageBox().setMessage(load_str(20090), get_string("accel_warning"), null);
					break;
			}
			m_reportid = pkt.idbattle_report;
			bUseBattleEnd = false;
			bSendBattleEnd = true;
			bNeedWaitForBattleEnd = false;
			m_pktBattleEnd = null;
		}

		private void sc_battle_end_0x408(Stream stream, object arg)
		{
			// With no reply stream the wait flags stay set, so the result window does not open
			// through this path.
			if (stream == null)
				return;

			game.net.data.StoC.SCBattleEnd_0x408 pkt = Serializer.Deserialize<game.net.data.StoC.SCBattleEnd_0x408>(stream);

			BattleEnd(pkt);
		}

		/// <summary>
		/// Three exits: reload the previous level, reactivate the previous screen, or, with no
		/// previous screen, load the loader's old UI level. Destroy runs before any load and
		/// restores the old UI saved by setPrevUI, which is what the last branch reads back.
		/// </summary>
		public void battle_exit()
		{
			rmg.ToHide();
			rmg.ToDisable();
			RootMessenger prevUI = m_prevUI;
			if (prevUI != null)
			{
				if (require_loading || prevUI.LevelID == "Capital" || prevUI.LevelID == "CapitalFriend")
				{
					BaseAsset.lds.Visible();
					Destroy();
					GameObject.Find("Root/RootUI").GetComponent<RootUI>().LoadLevel(prevUI.LevelID, rmg);
				}
				else
				{
					prevUI.gameObject.SetActiveRecursively(true);
					prevUI.ToEnable();
					prevUI.BroadcastMessage("PrepareLoading", prevUI.LevelID, SendMessageOptions.DontRequireReceiver);
					prevUI.BroadcastMessage("StartLoading", SendMessageOptions.DontRequireReceiver);
					prevUI.BroadcastMessage("ResetRendering", SendMessageOptions.DontRequireReceiver);
					prevUI.BroadcastMessage("MyMouseExit", SendMessageOptions.DontRequireReceiver);
					// Destroy runs before PostInit, so the previous screen finishes its setup
					// after the battle objects are gone.
					Destroy();
					prevUI.BroadcastMessage("PostInit", SendMessageOptions.DontRequireReceiver);
				}
			}
			else
			{
				BaseAsset.lds.Visible();
				Destroy();
				RootMessenger oldUI = BaseAsset.lds.GetOldUI();
				BaseAsset.lds.SetOldUI(rmg);
				GameObject.Find("Root/RootUI").GetComponent<RootUI>().LoadLevel(oldUI.LevelID, rmg);
			}
			BaseAsset.lds.SetBattling(false);
			// OnClose is queued on the root UI rather than called, then cleared so it runs at most
			// once.
			if (OnClose != null)
			{
				BaseUI.GetRootUI().add_UIFunc(OnClose);
				OnClose = null;
			}
		}

		/// <summary>
		/// Two dictionaries, [0] for the left army and [1] for the right, which the GM buttons
		/// toggle as a whole.
		/// </summary>
		private Dictionary<int, Renderer[]>[] legion_renderers = new Dictionary<int, Renderer[]>[] { new Dictionary<int, Renderer[]>(), new Dictionary<int, Renderer[]>() };
		private MeshRenderer[] battle_ground_renderers;
		private ParticleRenderer[] particle_renderers;
		private ParticleAnimator[] particle_animators;
		private Light[] shadow_lights;
		private Light[] noshadow_lights;
		bool render_battleground_mesh = true;
		bool render_battleground_particle = true;
		bool animate_battleground_particle = true;
		bool render_left_army = true;
		bool render_right_army = true;
		bool shadow_light_on = true;
		bool noshadow_light_on = true;
		bool draw_gui = true;

		private void clearLegionRenderer()
		{
			legion_renderers[0].Clear();
			legion_renderers[1].Clear();
		}

		#region 冲煞实现

		/// <summary>
		/// Shared by all instances. The 18 keys set the order of rows, and drawTooltips turns each
		/// into a "tip_" text key.
		/// </summary>
		private static string[] battle_param_tip = { "spec_strength", "spec_leadership", "spec_power", "battle_score", "spec_hp", "spec_attack", "spec_defence", "spec_spell", "spec_hit", "spec_dodge", "spec_crit", "spec_crit_reduce", "spec_block", "spec_counter", "spec_heroic", "spec_resilience", "spec_fixeddamage", "spec_fixedprotection" };
		/// <summary>
		/// One static buffer, refilled on every panel draw.
		/// </summary>
		private static int[] battle_param_value = new int[18];
		private static string[] battle_param_name;
		/// <summary>
		/// Only the left army's cards are searched.
		/// </summary>
		private bool isContainCard(int id_card)
		{
			foreach (var item in interpreter.packet.left_army.cards)
			{
				if (item.id == id_card)
					return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// 0代表左方，1代表右方。
		/// </summary>
		public ArmyInfo getArmyInfo(int index)
		{
			// Any index other than 0 returns the right army.
			return index == 0 ? interpreter.packet.left_army : interpreter.packet.right_army;
		}

		public game.net.data.StoC.BattleReport.BattleType BattleType
		{
			get
			{
				return this.interpreter.packet.type;
			}
		}

		public ArmyBehaviour getArmyBehaviour(int index)
		{
			return interpreter.getArmyBehaviour(index);
		}

		public int getArmyCurrentNum(int index)
		{
			ArmyBehaviour ab = interpreter.getArmyBehaviour(index);
			// Returns 0 until the interpreter has created that side's behaviour.
			return ab != null ? ab.GetTotalNum() : 0;
		}

		public int getArmyTotalNum(int index)
		{
			return index == 0 ? m_attacker_num : m_defender_num;
		}

		public int getArmyLoseNum(int index)
		{
			return index == 0 ? m_attacker_lose_num : m_defender_lose_num;
		}

		public int BattleResultLevel
		{
			get
			{
				return m_battleLevel;
			}
		}

		public bool IsSurrended
		{
			get
			{
				return bBattle_surrended;
			}
		}

		public ulong ReportID
		{
			get
			{
				return m_reportid;
			}
		}

		public bool IsCrossServer
		{
			get
			{
				return m_is_cross;
			}
		}

		public bool UseCrossServerID
		{
			get
			{
				return m_use_crossid;
			}
		}

		public uint CrossServerID
		{
			get
			{
				return m_crossid;
			}
		}


		public bool InvertDisplaySide
		{
			get
			{
				return this.m_show_defender_result;
			}
		}

		public SpiritBeastTooltip getSpiritTooltip(int index)
		{
			return this.interpreter.getSpiritTooltip(index);
		}

		public bool ArmyBehaviourCreated
		{
			get
			{
				return this.interpreter.getArmyBehaviour(0) != null && this.interpreter.getArmyBehaviour(1) != null;
			}
		}

		#region
		private void OpenResultWindow()
		{
			// bResult_opened makes the window open once per playback; setReport and Replay reset
			// it.
			if (!this.bResult_opened && resultFunc != null)
			{
				this.bResult_opened = true;
				resultFunc();
			}
		}


		bool bResult_opened = false;
		delegate_ResultFunc resultFunc = null;
		

		/// <summary>
		/// setReport replaces this with the normal result UI's opener, so it must be called after
		/// setReport.
		/// </summary>
		public void SetResultFunc(delegate_ResultFunc func)
		{
			resultFunc = func;
		}
		public enum TopUIMode
		{
			Normal,
			Woodwar
		}
		/// <summary>
		/// Needs BattleTopUI and BattleSpiritTopUI on this object; the woodwar top UI is optional.
		/// The spirit top UI is shown in both modes.
		/// </summary>
		public void SetTopMode(TopUIMode mode)
		{
			switch (mode)
			{
				case TopUIMode.Normal:
					this.GetComponent<BattleTopUI>().first_visible = true;
					this.GetComponent<BattleSpiritTopUI>().first_visible = true;
					if (this.GetComponent<BattleWoodwarTopUI>())
						this.GetComponent<BattleWoodwarTopUI>().first_visible = false;
					break;
				case TopUIMode.Woodwar:
					this.GetComponent<BattleTopUI>().first_visible = false;
					this.GetComponent<BattleSpiritTopUI>().first_visible = true;
					if (this.GetComponent<BattleWoodwarTopUI>())
						this.GetComponent<BattleWoodwarTopUI>().first_visible = true;
					break;
			}
		}

		public void SetHandleCallback(
			game.net.data.StoC.BattleReport.GameTurn.Action.ActionType type,
			BattleReportInterpreter2.HandleCallback c
			)
		{
			// The interpreter keeps one callback per action type.
			this.interpreter.setCallback(type, c);
		}
			

		public void SetNewTurnCallback(
			BattleReportInterpreter2.NewTurnCallback c
			)
		{
			this.interpreter.setNewTurnCallback(c);
		}

		#endregion
	}
