/*
 * Runs the maze trial screen. It builds the 3D board from the server's layout, draws the HUD in
 * OnGUI, sends each player action to the server and plays every reply back as a linked chain of
 * MazeGameState steps. Each frame Update ticks the current state. When a state reports it is
 * finished, changeState calls exit on it and enter on its successor; a null successor ends the
 * sequence. A reply travels sc_maze_player_action, then handle_action_result (with an optional
 * battle replay), then handle_package, which queues the states in a fixed order. maze_info,
 * current_char_idblock and the TreasureFamily banner queue are shared between the states, the HUD
 * drawing and the server handlers.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using static game.net.tcp_client;
using game.net.data.StoC;
using game.net.data.CtoS;

public partial class MazeUI : BaseUI {
	/// <summary>
	/// Base step of the playback sequence. MazeUI.Update calls Update every frame while this step
	/// is current. The base finished returns true, so a subclass that overrides nothing hands over
	/// on the first Update after its enter.
	/// </summary>
	public class MazeGameState {
		/// <summary>
		/// Successor linked by MazeGameStateChain. At the end of a chain it is null, so
		/// changeState(null) leaves MazeUI idle, and canUseDice then lets the dice buttons work
		/// again.
		/// </summary>
		protected MazeGameState _nextState;

		/// <summary>
		/// Protected, so only subclasses create states.
		/// </summary>
		protected MazeGameState() {
		}

		/// <summary>
		/// update runs before finished is tested, so a state that sets its own finished flag inside
		/// update hands over in that same frame.
		/// </summary>
		public void Update(MazeUI ui) {
			update(ui);

			if (finished(ui)) {
				// changeState runs this state's exit and the successor's enter inside this call,
				// so the successor's first update comes one frame later.
				ui.changeState(_nextState);
			}
		}

		/// <summary>
		/// Called by MazeGameStateChain.addState. A second call overwrites the earlier link.
		/// </summary>
		public void setNextState(MazeGameState stat) {
			_nextState = stat;
		}

		virtual protected void update(MazeUI ui) {
		}

		virtual protected bool finished(MazeUI ui) {
			return true;
		}

		/// <summary>
		/// Runs once, from changeState, when the state becomes current. exit runs when it is
		/// replaced, including by an unrelated changeState from a new server reply.
		/// </summary>
		virtual public void enter(MazeUI ui) {
		}

		virtual public void exit(MazeUI ui) {
		}
	}

	/// <summary>
	/// No-op head of every MazeGameStateChain. enter does nothing and finished is true, so the
	/// first real state starts one frame after changeState(chain.head).
	/// </summary>
	public class DummyState : MazeGameState {
        public DummyState() {
        }
    }

	/// <summary>
	/// Walks the character model block by block along the server's path. enter targets the first
	/// block. Each frame update moves the model and, on arrival, targets the next block. Once every
	/// block has been reached, finished turns true and exit returns the model to the stand
	/// animation.
	/// </summary>
	public class PlayerMoveState : MazeGameState {
		private bool move_finished = false;
		/// <summary>
		/// Block ids in walking order; they index m_block_collid.
		/// </summary>
		private List<uint> moving_idblocks;
		/// <summary>
		/// Index of the next block to target; move_next reads it and then increments it.
		/// </summary>
		private int current_block_index;
		/// <summary>
		/// Steps that remain after the whole path is walked.
		/// </summary>
		private uint end_step_left;

		public PlayerMoveState(List<uint> idblocks, uint step_left) {
			moving_idblocks = idblocks;
			end_step_left = step_left;
		}

		/// <summary>
		/// update_player_pos moves the model at 5 units per second. Arrival is a squared-distance
		/// test against float.Epsilon, which MoveTowards meets because it lands exactly on the
		/// target once the remaining distance is within one frame's travel.
		/// </summary>
		override protected void update(MazeUI ui) {
			if (!move_finished) {
				ui.update_player_pos();

				if (ui.arrive_at_next_pos()) {
					move_next(ui);
				}
			}
		}

		override protected bool finished(MazeUI ui) {
			return move_finished;
		}

		/// <summary>
		/// Resetting the index and calling move_next here targets the first block on entry rather
		/// than on the first update.
		/// </summary>
		override public void enter(MazeUI ui) {
			current_block_index = 0;
			move_next(ui);
		}

		private void move_next(MazeUI ui) {
			// Step counter shown above the character: the blocks still to reach plus
			// end_step_left. With 3 blocks and end_step_left 2, enter shows 5; each arrival lowers
			// it, to 4, then 3, and after the last arrival it shows 2.
			ui.update_step_left((uint)(end_step_left + moving_idblocks.Count - current_block_index));
			// Finished once the index has passed every block. An empty list finishes during enter,
			// without moving the model.
			move_finished = (moving_idblocks == null || current_block_index >= moving_idblocks.Count);

			if (!move_finished) {
				// move_to_block also sets current_char_idblock to this block, so block-targeting
				// calls made later see the destination.
				ui.move_to_block(moving_idblocks[current_block_index++]);
			}
		}

		/// <summary>
		/// The stand animation replaces the run animation that move_to_block started.
		/// </summary>
		override public void exit(MazeUI ui) {
			ui.stop_player_moving();
		}
	}

	/// <summary>
	/// Plays a MazeResource reward. The constructor splits the items into item rewards and special
	/// items. enter handles every special item first, then passes the item rewards to
	/// handle_common_bonus together with active_god. finished compares Time.time to
	/// wait_until_time.
	/// </summary>
	public class GetBonusState : MazeGameState {
        public uint type;
        public uint active_god;
        /// <summary>
        /// enter sets this to the current time, so the base state ends on the next frame, which has
        /// a larger Time.time. ObjectBonusState adds one second to it.
        /// </summary>
        protected float wait_until_time;
        public List<MazeResourceItem> special_bonus = new List<MazeResourceItem>();
		public List<_Treasure> bonus = new List<_Treasure>();
		public int current_checking_reward_index = -1;
		public int current_checking_special_index = -1;

		/// <summary>
		/// Items of type 2 become _Treasure objects made from idtemp (as a byte), param0 and param1
		/// and go to bonus. Every other type goes to special_bonus. Packet order is kept in both
		/// lists.
		/// </summary>
		public GetBonusState(MazeResource pkt) {
            type = pkt.type;
            active_god = pkt.activeGod;
            foreach (MazeResourceItem it in pkt.item) {
                if (it.type == 2) {
                    _Treasure t = new _Treasure();
                    t.make((byte)it.idtemp, it.param0, it.param1);
                    bonus.Add(t);
                } else {
                    special_bonus.Add(it);
                }
            }
        }

        private static float[] handleSpecialTime = new float[] { 0, 0, 0, 0, 1, 1, 1, 1 };

        /// <summary>
        /// Special items run first, so their banners enter TreasureFamily before the item-reward
        /// banners.
        /// </summary>
        override public void enter(MazeUI ui) {
            wait_until_time = Time.time;
            foreach (MazeResourceItem it in special_bonus) {
                ui.handle_special_reward(it);
            }
            ui.handle_common_bonus(bonus, active_god);
        }

		override protected bool finished(MazeUI ui) {
            return Time.time > wait_until_time;
		}
	}

    /// <summary>
    /// Reward that comes from an object on the block the character stands on. It can remove that
    /// block's enemy models, broadcasts ObjectActivate to the block, plays the reward, and on exit
    /// deactivates the object and clears the block's layout entry.
    /// </summary>
    public class ObjectBonusState : GetBonusState {
        bool _clear_enemy_model;

        /// <summary>
        /// clear_enemy is true only for the first bonus of a reply, where handle_package passes the
        /// packet's enemy_finish flag.
        /// </summary>
        public ObjectBonusState(MazeResource pkt, bool clear_enemy)
            : base(pkt) {
            _clear_enemy_model = clear_enemy;
        }

        override public void enter(MazeUI ui) {
            if (_clear_enemy_model) {
                ui.clear_enemy_model();
            }
            // open_block_obj and finishe_block_obj act on current_char_idblock. Before a
            // PlayerMoveState has run, that is the block where the reply started.
            ui.open_block_obj();

            base.enter(ui);
            // Adds one second after base.enter has set the wait to now, so this state lasts about
            // one second.
            wait_until_time++;
        }

        override public void exit(MazeUI ui) {
            ui.finishe_block_obj();
        }
    }

	/// <summary>
	/// Waits for the player to pick a direction. enter places a marker on the neighbouring cell for
	/// each set bit of _dir_bits; bit i uses offset_x[i] and offset_y[i]. Each frame update polls
	/// check_select_dir, which sends the pick and returns true. For example, bits 0 and 2 (value 5)
	/// put markers at x-1 and y-1.
	/// </summary>
	public class SelectDirectionState : MazeGameState {
		uint _dir_bits;
		bool _select_finished = false;

		public SelectDirectionState(uint d) {
			_dir_bits = d;
		}

		override protected void update(MazeUI ui) {
			_select_finished = ui.check_select_dir();
		}

		override protected bool finished(MazeUI ui) {
			return _select_finished;
		}

		override public void enter(MazeUI ui) {
			ui.create_dir_sel_obj(_dir_bits);
		}
	}

    /// <summary>
    /// Refreshes the displayed god turn count. When built with cleanup it also destroys the
    /// persistent god UI effect. It ends on the frame after enter.
    /// </summary>
    public class UpdateGodState : MazeGameState {
		private bool clean_up;
		
		public UpdateGodState(bool cleanup) {
			clean_up = cleanup;
		}
		
		override public void enter(MazeUI ui) {
			ui.updateGodTurnLeft();
			if (clean_up) {
				ui.removeGodUIEffect();
			}
		}
	}
	
	/// <summary>
	/// Copies the end state into current_maze_state. From then on Phone_OnGUI disables the screen
	/// and draws the result window, because the value is no longer PLAYING.
	/// </summary>
	public class MazeFinishState : MazeGameState {
		private SCTrialMazePlayerAction_0x2B1.MazeState state;
		
		public MazeFinishState(SCTrialMazePlayerAction_0x2B1.MazeState s) {
			state = s;
		}
		
		override public void enter(MazeUI ui) {
			ui.maze_finish(state);
		}
	}

    /// <summary>
    /// Opens the formation screen and never finishes by itself, so the chain stops here and
    /// _currentState stays set, which keeps the dice disabled. It is replaced when the fight reply
    /// reaches handle_package (through OnAttack, the battle replay and MazeBattleClose), because
    /// that reply calls changeState with a new chain.
    /// </summary>
    public class FormationState : MazeGameState {
        public FormationState() {
            
        }

        override protected bool finished(MazeUI ui) {
            return false;
        }

        override public void enter(MazeUI ui) {
            ui.open_formation();
        }
    }

    /// <summary>
    /// Rolls the dice model to the server's number and holds the chain for a little over one
    /// second.
    /// </summary>
    public class DiceState : MazeGameState {
        private float wait_time;
        private int dice_num;

        public DiceState(uint num) {
            dice_num = (int)num;
        }

        override protected bool finished(MazeUI ui) {
            return Time.time > wait_time;
        }

        override public void enter(MazeUI ui) {
            wait_time = Time.time + 1.0f;
            ui.rollDice(dice_num);
        }
    }

    /// <summary>
    /// Replaces maze_info.player_status with the status from the reply. It is queued after the
    /// walk, so hp, turns and stamina on the HUD change only once the walk has played.
    /// </summary>
    public class UpdateStatusState : MazeGameState {
        private MazePlayerStatus status;

        public UpdateStatusState(MazePlayerStatus s) {
            status = s;
        }

        override protected bool finished(MazeUI ui) {
            return true;
        }

        override public void enter(MazeUI ui) {
            ui.update_status(status);
        }
    }

    /// <summary>
    /// Queues the banner for the block type the character stepped onto; it ends on the next frame.
    /// </summary>
    public class StepIntoBlockState : MazeGameState {
        private uint block_type;
        public StepIntoBlockState(uint t) {
            block_type = t;
        }

        override public void enter(MazeUI ui) {
            ui.handle_step_into_block(block_type);
        }
    }

    /// <summary>
    /// Opens MazeChanceUI with the target and waits until that UI no longer reports Running.
    /// </summary>
    public class MazeLotteryState : MazeGameState {
        uint target_type;

        public MazeLotteryState(uint type) {
            target_type = type;
        }

        override public void enter(MazeUI ui) {
            ui.handle_lottery(target_type);
        }

        override protected bool finished(MazeUI ui) {
            return ui.lottery_finished();
        }
    }

    /// <summary>
    /// Opens MazeMammonUI with the count and waits until that UI stops running. exit then
    /// deactivates and clears the object on the current block.
    /// </summary>
    public class MazeMoneyGodRewardState : MazeGameState {
        uint num;

        public MazeMoneyGodRewardState(uint n) {
            num = n;
        }

        override public void enter(MazeUI ui) {
            ui.handle_mammon(num);
        }

        override protected bool finished(MazeUI ui) {
            return ui.mammon_finished();
        }

        override public void exit(MazeUI ui) {
            ui.finishe_block_obj();
        }
    }

    /// <summary>
    /// Plays MazeAttackUI with the battle model that matches the character and waits until it stops
    /// running. Unlike the other sub-UI states, it does not call DisableAll.
    /// </summary>
    public class MazeAttckDemoState : MazeGameState {
        public MazeAttckDemoState() {
        }

        override public void enter(MazeUI ui) {
            ui.handle_attack_demo();
        }

        override protected bool finished(MazeUI ui) {
            return ui.attack_demo_finished();
        }

    }

    /// <summary>
    /// A two-second teleport. enter plays the departure effect and hides the model after 0.5 s.
    /// update waits until one second has passed, then moves the model to the target block and shows
    /// it 0.5 s later. For an entry at t=10, the model hides at 10.5, moves on the first frame
    /// after 11, reappears about 0.5 s later, and the state finishes after 12.
    /// </summary>
    public class MazeTeleportState : MazeGameState {
        private int target_idblock;
        private float exit_time;
        /// <summary>
        /// Ensures teleport_end runs only once, even though update keeps running until the two
        /// seconds are over.
        /// </summary>
        bool finish_teleport;

        public MazeTeleportState(int id) {
            target_idblock = id;
        }

        override public void enter(MazeUI ui) {
            // exit_time marks the end; exit_time minus 1 is when the model is moved.
            exit_time = Time.time + 2.0f;
            ui.teleport_begin();
        }

        override protected void update(MazeUI ui) {
            if (!finish_teleport && Time.time > exit_time - 1) {
                ui.teleport_end(target_idblock);
                finish_teleport = true;
            }
        }

        override protected bool finished(MazeUI ui) {
            return Time.time > exit_time;
        }
    }

    /// <summary>
    /// Opens the worship UI with the available exchanges and waits until that UI stops running. The
    /// player's choice is sent through cs_do_exchange.
    /// </summary>
    public class MazeWorshipState : MazeGameState {
        private List<MazeExchange> exchanges;
        
        public MazeWorshipState(List<MazeExchange> e) {
            exchanges = e;
        }

        override public void enter(MazeUI ui) {
            ui.handle_worship(exchanges);
        }

        override protected bool finished(MazeUI ui) {
            return ui.worship_finished();
        }
    }

    /// <summary>
    /// Applies an exchange result from the reply: the banner, and the removal and addition of
    /// treasures on the character. It ends on the next frame.
    /// </summary>
    public class ItemExchangeState : MazeGameState {
        private _Treasure origin_treasure;
        private _Treasure target_treasure;

        public ItemExchangeState(_Treasure t0, _Treasure t1) {
            origin_treasure = t0;
            target_treasure = t1;
        }

        override public void enter(MazeUI ui) {
            ui.handle_exchange(origin_treasure, target_treasure);
        }
    }

    /// <summary>
    /// Builds a singly linked sequence of states. The head is always the DummyState made in the
    /// constructor; addState links each new state after the current tail.
    /// </summary>
    private class MazeGameStateChain {
        MazeGameState _head;
        MazeGameState _rear;

        public MazeGameStateChain() {
            _head = _rear = new DummyState();
        }

        /// <summary>
        /// The link is set before the null test, so addState(null) clears the tail's successor and
        /// leaves the tail where it is; the next non-null add links onto it again.
        /// </summary>
        public void addState(MazeGameState state) {
            _rear.setNextState(state);
            if (state != null) {
                _rear = state;
            }
        }

        public MazeGameState head {
            get {
                return _head;
            }
        }
    }

    /// <summary>
    /// An enemy model whose asset is still loading. createEnemyModelSub records it, and AssetLoaded
    /// instantiates and removes it once the loaded asset name matches.
    /// </summary>
    private class PendingEnemyModel {
        public string asset_name;
        public Transform block;
        public bool   boss;
        public PendingEnemyModel(string s, Transform t, bool b) {
            asset_name = s; block = t; boss = b;
        }
    }

	/// <summary>
	/// Length of one stamina regeneration interval, in TimeUtil.Now units. Each full interval since
	/// the refresh timestamp adds one stamina point in Update.
	/// </summary>
	private const uint stamina_refresh_interval = 1800;
    private const float get_cd = 0.5f;
    //resource
    string   bg_asset                = string.Empty;
    /// <summary>
    /// Index 1 is used when the character's sex flag is true, otherwise index 0. AddMazeAsset and
    /// createMaze apply the same rule, so the model that is loaded is the one that is placed.
    /// </summary>
    string[] mainchar_asset          = { "char_model/heroine1_walk", "char_model/hero1_walk" };
    const string box_asset           = "campaign/treasure02";

    //gui
    private Camera camGUI;
    /// <summary>
    /// Screen pixel rect of the GUI camera, recomputed on each repaint in Phone_OnGUI.
    /// </summary>
    private Rect camGUI_rc;
    GameObject god_ui_effect_obj;
    //data
    private SCTrialMazeInfo_0x2B0 maze_info;

    //assets
    DiceBehaviour dice_behaviour;
    UnityEngine.Texture2D bar9;  //地名背景框
    UnityEngine.Texture2D hpbar; //血条背景框
    UnityEngine.Texture2D xin;   //心形图标
    UnityEngine.Texture2D bar4;  //右上角背景框
    UnityEngine.Texture2D bar1;  //格子底图
    UnityEngine.Texture2D mark;  //遥控骰子数量图标
    UnityEngine.Texture2D bar8;  //背景框
    UnityEngine.Texture2D iconkey;//钥匙图标
    UnityEngine.Texture2D icondice;//骰子图标
    UnityEngine.Texture2D zhandou;//战斗图标
    UnityEngine.Texture2D shengming;//生命图标
    UnityEngine.Texture2D turnbar;//回合数底图
    Texture2D texTopFrame;  //顶部边框
    Texture2D texBottomFrame; //底部边框
    float heightTopFrame = 105;
    float heightBottomFrame = 87;
    Texture2D texDiceRemind;  //骰子提醒图标
    MazeDiceUI select_dice_ui;
    MazeChanceUI chance_ui;
    MazeMammonUI mammon_ui;
    MazeAttackUI attack_ui;
    MazeWorshipUI worship_ui;
    /// <summary>
    /// Value drawn by DrawRightTop; 0 hides it. updateGodTurnLeft sets it.
    /// </summary>
    int display_god_turn_left = 0;

    GameObject m_background;
    GameObject m_blocks_root;
    GameObject m_char_model;
    List<_ButtonMain> btnRight = new List<_ButtonMain>();
    List<_ButtonMain> btnBottom = new List<_ButtonMain>();

    _ButtonStyle Btn_chongzhi = new _ButtonStyle();//充值按钮
    _ButtonStyle Btn_add = new _ButtonStyle();//添加按钮
    _ButtonStyle Btn_summon_god = new _ButtonStyle();
    _ButtonStyle Btn_banish_god = new _ButtonStyle();
    _ButtonStyle Btn_touzi1 = new _ButtonStyle();
    _ButtonStyle Btn_touzi2 = new _ButtonStyle();

    UnityEngine.Texture2D[] shuzi = new Texture2D[10];
    _ButtonStyle Btn_Exit = new _ButtonStyle();
    UnityEngine.Texture2D[] resultTex = new Texture2D[3];
    GUIStyle bgStyle = new GUIStyle();
    GUIStyle ui_shilian_bar5 = new GUIStyle();
    UnityEngine.Texture2D[] block_icons = new Texture2D[9];

    //variable
    MazeGameState _currentState;
    /// <summary>
    /// Phone_OnGUI switches to the result window whenever this is not PLAYING. Show resets it, and
    /// MazeFinishState changes it.
    /// </summary>
    SCTrialMazePlayerAction_0x2B1.MazeState current_maze_state = SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING;
    /// <summary>
    /// Filled by createEnemyModelSub and drained by AssetLoaded as each asset arrives.
    /// </summary>
    List<PendingEnemyModel> pending_enemy_model = new List<PendingEnemyModel>(); //resource pending to assemble
    /// <summary>
    /// One trigger collider per maze block, in layout order, so a block id from the server (path
    /// steps, item params, idblock) is also its index here.
    /// </summary>
    List<Collider> m_block_collid = new List<Collider>();
    /// <summary>
    /// Direction marker colliders indexed by direction 0 to 3, matching offset_x and offset_y; a
    /// slot is null when it has no marker.
    /// </summary>
    Collider[] m_dir_select_collid = new Collider[4];
    Vector2 cur_scroll_pos = Vector2.zero;
    /// <summary>
    /// Banner queue for the current reply. handle_package clears it, the handle_* methods append to
    /// it, and DrawMazeGetTitle shows the entries in order.
    /// </summary>
    List<Reward> TreasureFamily = new List<Reward>();
    /// <summary>
    /// Earliest time the next banner may appear; DrawMazeGetTitle pushes it 0.5 s ahead after each
    /// banner.
    /// </summary>
    DateTime get_time = new DateTime();
    uint current_char_idblock; //角色当前所在的块编号
	uint current_step_left;  //剩余步数
    int next_draw_reward_index;
    /// <summary>
    /// Dice number held while the stamina purchase dialog is open; BuyStaminaRemoteDiceCallback
    /// sends it.
    /// </summary>
    uint temp_remote_dice_num;
    /// <summary>
    /// Last OK reply. It is kept during a battle replay so MazeBattleClose can call handle_package
    /// with it afterwards.
    /// </summary>
    SCTrialMazePlayerAction_0x2B1 action_result_pkt;
    List<uint> walking_idblocks;
	/// <summary>
	/// Y rotation in degrees for each direction value from player_status.param.direction; values 0
	/// and 3 both map to 0.
	/// </summary>
	private static float[] rot_angle = { 0, -90, 90, 0, 180 };
    Vector3 next_block_pos = Vector3.zero;
	/// <summary>
	/// Grid offsets by direction index: 0 is (-1,0), 1 is (+1,0), 2 is (0,-1), 3 is (0,+1). The
	/// index sent to the server is one higher.
	/// </summary>
	int[] offset_x = { -1, 1, 0, 0 };
	int[] offset_y = { 0, 0, -1, 1 };
    /// <summary>
    /// Title animation set up by myShow and played by myRender during OnGUI.
    /// </summary>
    IxroDex.TitleAnim TitleAnim = new IxroDex.TitleAnim();
    GameObject mGodFlyModel;
    float mFlytime;
    Vector3 mFlyBeginPos = Vector3.zero;

    public override void Start() {
        base.Start();
        visible_count = false;
    }

    /// <summary>
    /// Ticks the playback state first, then regenerates stamina locally so the HUD counts up
    /// between server replies.
    /// </summary>
    void Update() {
        if (_currentState != null) {
            _currentState.Update(this);
        }
        //stamina cooldown
        if (available() && TimeUtil.Now > (maze_info.player_status.stamina_status.stamina_refresh_timestamp + stamina_refresh_interval)) {
            // Counts whole intervals since the timestamp. The condition guarantees at least one.
            // For timestamp 1000, now 4700 and interval 1800: 3700/1800 = 2, so stamina rises by 2
            // (capped at the limit) and the timestamp moves to 4600.
            uint refer_time = (TimeUtil.Now - maze_info.player_status.stamina_status.stamina_refresh_timestamp) / stamina_refresh_interval;
            maze_info.player_status.stamina_status.stamina += refer_time;
            if (maze_info.player_status.stamina_status.stamina > maze_info.player_status.stamina_status.stamina_limit) {
                maze_info.player_status.stamina_status.stamina = maze_info.player_status.stamina_status.stamina_limit;
            }
            // Advancing by whole intervals instead of setting the timestamp to now keeps the
            // unfinished part (100 in that example) toward the next point.
            maze_info.player_status.stamina_status.stamina_refresh_timestamp += stamina_refresh_interval * refer_time;
            MainUI.update_trial_maze_stamina_change((int)maze_info.player_status.stamina_status.stamina, (int)maze_info.player_status.stamina_status.stamina_refresh_timestamp);
        }
    }

    /// <summary>
    /// On a left click this frame, casts a ray from the main camera through the mouse position and
    /// tests markers 0 to 3 in order. The first hit sends that direction and returns true, which
    /// finishes SelectDirectionState. Without a main camera or a click it returns false, and the
    /// state keeps waiting.
    /// </summary>
    public bool check_select_dir() {
		if (Camera.main != null && Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			for (int i = 0; i < 4; ++i) {
				// Collider.Raycast tests only this one collider, so other scene geometry cannot
				// block the pick.
				if (m_dir_select_collid[i] != null && m_dir_select_collid[i].Raycast(ray, out hit, Mathf.Infinity)) {
					cs_maze_player_select_dir(i);
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Must be called before PrepareLoading and Show: AddMazeAsset returns early when maze_info is
	/// null, and Show reads it directly. Clearing action_result_pkt drops a reply left from an
	/// earlier session.
	/// </summary>
	public void SetMaze(SCTrialMazeInfo_0x2B0 info) {
		maze_info = info;
		action_result_pkt = null;
    }

    /// <summary>
    /// Queues every asset bundle the maze needs, then starts the base class's collection.
    /// </summary>
    public override void PrepareLoading(string id) {
        AddMazeAsset();
        CollectingStart();
    }

    /// <summary>
    /// Stores the purchase count from outside; it is ignored while the status is incomplete.
    /// </summary>
    public void refreshStaminaBuyTimes(uint t) {
		if (available()) {
			maze_info.player_status.stamina_status.stamina_buy_times = t;
		}
    }

    /// <summary>
    /// The background comes from the maze_bg_asset template keyed by the layout id, with a default
    /// used when the template or its name is missing. bg_asset is kept for createMaze, so this must
    /// run before the first Show.
    /// </summary>
    void AddMazeAsset() {
        if (maze_info == null) { return; }

        AddAsset("ui_main");
        AddAsset("ui_campaign");
        AddAsset("ui_maze");
        AddAsset("maze");
        AddAsset("dice");
        bg_asset = string.Empty;
        if (available()) {
            Database._maze_bg_asset t = Global.getTemplate("maze_bg_asset", maze_info.player_status.param.idlayout) as Database._maze_bg_asset;
            if (null != t) {
                bg_asset = t.asset_name;
            }
        }
		if (bg_asset.Length == 0) {
			bg_asset = "campaign/chapter_shilian01";
		}

        AddAsset(bg_asset);
        AddAsset(((Database._character)Global.character_).sex ? mainchar_asset[1] : mainchar_asset[0]);
		AddAsset(box_asset);
    }

	/// <summary>
	/// The base Show runs on every call, but everything after the first_visible check runs only on
	/// the first one. That part loads the HUD textures (each bundle null-checked), builds the board
	/// once, attaches the dice, finds the sub-UI components, restores the god effect, starts the
	/// initial state chain and resets the counters.
	/// </summary>
	protected override void Show() {
		MainUI.showMoreBtn = true;
        base.Show();
		if (!first_visible) { return; }

        UnityEngine.AssetBundle ui = BaseAsset.was.GetAsset("ui_maze");
        UnityEngine.AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		// The right list holds only the return button; the bottom row holds buttons from the main
		// UI bundle, including one that opens the formation screen.
		btnRight.Clear();
		btnRight.Add(new _ButtonMain(__BaseUI._texReturn, string.Empty, 62, __BaseUI._iconMask2, _return));
        btnBottom.Clear();
        if (ui_main != null) {
            btnBottom.Add(new _ButtonMain(ui_main, "icon_hufu", "amulet", 62, __BaseUI._iconMask, MainUI._amulet, MainUI.checkUI));
            btnBottom.Add(new _ButtonMain(ui_main, "icon_lingshou", "army_spirit", 62, __BaseUI._iconMask, MainUI._army_spirit, MainUI.checkSpirit));
            btnBottom.Add(new _ButtonMain(ui_main, "icon_lingshou", "spirit2", 62, __BaseUI._iconMask, MainUI._spirit2, MainUI.checkSpirit2));
            btnBottom.Add(new _ButtonMain(ui_main, "icon_zhuangbei", "general_person", 62, __BaseUI._iconMask, MainUI._general_person, MainUI.checkUI));
            btnBottom.Add(new _ButtonMain(ui_main, "icon_buzhen", "formation", 62, __BaseUI._iconMask, open_formation, MainUI.checkUI));
            bgStyle.normal.background = ui_main.Load("ui_zhu_bar1") as Texture2D;
            bgStyle.border = new RectOffset(30, 30, 30, 30);
            texBottomFrame = ui_main.Load("ui_zhu_bar3") as Texture2D;
        }
        if (ui != null) {
            Btn_chongzhi.make(ui, "button_chongzhi2");                      //充值按钮
            bar9        = ui.Load("ui_shilian_bar9") as UnityEngine.Texture2D;        //地名背景框
            hpbar       = ui.Load("ui_shilian_bar2") as UnityEngine.Texture2D;        //血条背景框
            Btn_add.make(ui, "button_jia");                      //添加按钮
            xin         = ui.Load("ui_shilian_xin") as UnityEngine.Texture2D;         //心形图标
            bar4        = ui.Load("ui_shilian_bar4") as UnityEngine.Texture2D;        //右上角背景框
            Btn_summon_god.make(ui, "button_qingshen");
            Btn_banish_god.make(ui, "button_songshen");
            Btn_touzi1.make(ui, "button_touzi1");
            Btn_touzi2.make(ui, "button_touzi2");
            ui_shilian_bar5.normal.background = ui.Load("ui_shilian_bar5") as UnityEngine.Texture2D;
            bar1        = ui.Load("ui_shilian_bar1") as UnityEngine.Texture2D;        //格子底图
            mark        = ui.Load("icon_mark") as UnityEngine.Texture2D;              //遥控骰子数量图标
            bar8        = ui.Load("ui_shilian_bar8") as UnityEngine.Texture2D;        //背景框
            iconkey     = ui.Load("ui_yaoshi") as UnityEngine.Texture2D;              //钥匙图标
            icondice    = ui.Load("ui_yaokong") as UnityEngine.Texture2D;             //骰子图标
			zhandou     = ui.Load("ui_zhandou") as UnityEngine.Texture2D;             //战斗图标
			shengming   = ui.Load("ui_shengming") as UnityEngine.Texture2D;           //生命图标
            turnbar     = ui.Load("ui_zi_lunshu") as UnityEngine.Texture2D;           //回合数底图
			for (int i = 0; i < 10; ++i) {
				shuzi[i] = ui.Load("ui_shuzi_" + i) as UnityEngine.Texture2D;
			}

			resultTex[0] = ui.Load("ui_zi11") as Texture2D;
			resultTex[1] = ui.Load("ui_zi12") as Texture2D;
			resultTex[2] = ui.Load("ui_zi_tzjs") as Texture2D;
			Btn_Exit.make(ui, "button_likaiguanka");
			
            // Indexed by block type minus 1 in handle_step_into_block. Types 1 and 2 have no icon,
            // so their banners are text only.
            block_icons[0] = block_icons[1] = null;
			block_icons[2] = ui.Load("ui_zhandou") as Texture2D;
			block_icons[3] = ui.Load("ui_zhandou3") as Texture2D;
			block_icons[4] = ui.Load("ui_zhandou5") as Texture2D;
			block_icons[5] = ui.Load("ui_zhandou4") as Texture2D;
			block_icons[6] = ui.Load("ui_zhandou6") as Texture2D;
			block_icons[7] = ui.Load("ui_zhandou2") as Texture2D;
			block_icons[8] = ui.Load("ui_zhandou7") as Texture2D;

            texTopFrame  = ui.Load("ui_shiliandi1") as Texture2D;
            texDiceRemind = ui.Load("ui_bar_ts") as UnityEngine.Texture2D;        //骰子图标
        }

        // Destroy nulls m_background, so a later first show after a teardown rebuilds the board.
        if (m_background == null) {
            createMaze();
        }
        // The dice is parented to the background, so it needs m_background, which createMaze sets.
        GameObject dice = BaseAsset.Instantiate_mainAsset("dice") as GameObject;
        dice.transform.parent = m_background.transform;
        dice.transform.localPosition = new Vector3(0, 0.8f, 0);
        dice.SendMessage("Stop");
        dice_behaviour = dice.GetComponent<DiceBehaviour>();
        
        // The sub-UIs are components on this same GameObject; the playback states reach them
        // through these fields.
        select_dice_ui = GetComponent<MazeDiceUI>();
        chance_ui = GetComponent<MazeChanceUI>();
        mammon_ui = GetComponent<MazeMammonUI>();
        attack_ui = GetComponent<MazeAttackUI>();
        worship_ui = GetComponent<MazeWorshipUI>();

        // God values 0 and 1 get no effect; createGodUIEffect only has effects for 2 to 6.
        if (maze_info.player_status.param.god != 0 && maze_info.player_status.param.god != 1) {
            createGodUIEffect((uint)maze_info.player_status.param.god);
        }

        // initState only enters the DummyState head here; the first real state runs on the next
        // Update, after the fields below are set.
        initState();
        current_char_idblock = maze_info.player_status.param.idblock;
        current_maze_state = SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING;
		current_step_left = maze_info.player_status.param.steps_left;

		myShow();
		Visible();
		Enable();
        BaseAsset.lds.Hide();
    }

    /// <summary>
    /// Builds the scene under the background. A "root" object holds block meshes and the character,
    /// and gets CombineChildren once all blocks are in. A separate "blocks" object holds one
    /// trigger collider per block, and spawned objects hang on those colliders. It also creates the
    /// disabled GUI camera that renders layer 13.
    /// </summary>
    void createMaze() {
        m_background = BaseAsset.Instantiate_mainAsset(bg_asset) as GameObject;
        if (m_background != null) {
            m_background.transform.parent = transform;
            //camera
            Camera cam = m_background.GetComponentInChildren<Camera>();
            if (cam != null) {
                // Removes layer 13 from the scene camera, so only camGUI, whose mask is layer 13
                // alone, draws the god UI effects.
                cam.cullingMask &= ~(1 << 13);
            }

            GameObject blocks_and_char = new GameObject("root");
            blocks_and_char.transform.parent = m_background.transform;
            blocks_and_char.transform.localPosition = Vector3.zero;

            m_blocks_root = new GameObject("blocks");
            m_blocks_root.transform.parent = m_background.transform;
            m_blocks_root.transform.localPosition = Vector3.zero;
            
            m_block_collid.Clear();
            pending_enemy_model.Clear();

            //create blocks
            for (int i = 0; i < maze_info.layout.maze_block.Count; ++i) {
                MazeBlock block = maze_info.layout.maze_block[i];
                Database._maze_block_asset template = Global.getTemplate("maze_block_asset", block.type) as Database._maze_block_asset;
                GameObject block_object;
                // A block with no template still gets an empty object and a collider, which keeps
                // m_block_collid aligned with block ids.
                if (template != null) {
                    block_object = BaseAsset.Instantiate_named("maze", template.asset_file.Replace("maze/", string.Empty));
                } else {
                    block_object = new GameObject();
                }
                block_object.transform.parent = blocks_and_char.transform;
                // Cells are 3 units apart, and y grows toward -z; block (2,1) sits at (6, 0, -3).
                block_object.transform.localPosition = getBlockPos(block.x, block.y);

                GameObject block_collid_obj = new GameObject(block_object.name);
                block_collid_obj.transform.parent = m_blocks_root.transform;
                block_collid_obj.transform.position = block_object.transform.position;
                BoxCollider collider = block_collid_obj.AddComponent<BoxCollider>();
                // The box spans y from 0 to 0.154, so its top face is the height used by
                // getPlayerPos and move_to_block.
                collider.center = new Vector3(0, 0.077f, 0);
                collider.size = new Vector3(3.1f, 0.154f, 3.1f);
                collider.isTrigger = true;
                m_block_collid.Add(collider);

                // Object type 2 places a box, 3 an enemy and 4 a god. Enemies only queue their
                // asset here and appear later in AssetLoaded. A block of type 2 flags its enemy as
                // a boss and also gets the maze_boss marker.
                switch (block.object_type) {
                    case 2: createBox(box_asset, collider.transform); break;
                    case 3: createEnemyModelSub(block.object_param, collider.transform, block.type == 2); break;
                    case 4: createGodModel(block.god, collider.transform); break;
                }

                if (block.type == 2) {
                    GameObject boss_mark = BaseAsset.Instantiate_named("maze", "maze_boss");
                    boss_mark.transform.parent = collider.transform;
                    boss_mark.transform.localPosition = Vector3.zero;
                }
            }
            blocks_and_char.AddComponent<CombineChildren>();

            // The start block is found by using idblock as a list index, which relies on ids
            // matching layout order.
            MazeBlock current_block = maze_info.layout.maze_block[(int)maze_info.player_status.param.idblock];
            Vector3 pos = getPlayerPos(current_block.x, current_block.y);
            m_char_model = BaseAsset.Instantiate_mainAsset(((Database._character)Global.character_).sex ? mainchar_asset[1] : mainchar_asset[0]) as GameObject;
            m_char_model.transform.parent = blocks_and_char.transform;
            m_char_model.transform.localPosition = pos;
            m_char_model.transform.localEulerAngles = getRealDirectionEuler(maze_info.player_status.param.direction);
            m_char_model.animation.Play("stand");

            // Clears any markers left over before the board is used.
            reset_dir_select_collid();
            
            // Orthographic camera that is disabled, so it draws only when Phone_OnGUI calls
            // Render. It clears depth only, so its output lands on top of what is already on
            // screen.
            GameObject cam_obj = new GameObject("GUICamera");
            cam_obj.transform.parent = m_background.transform;
            cam_obj.transform.position = Vector3.zero;
            camGUI = cam_obj.AddComponent<Camera>();
            camGUI.enabled = false;
            camGUI.orthographic = true;
            camGUI.orthographicSize = 10.0f;
            camGUI.cullingMask = (1 << 13);
            camGUI.clearFlags = CameraClearFlags.Depth;
        }
    }

    /// <summary>
    /// Called for each finished asset. First, every queued reward without its own icon gets its
    /// treasure icon texture, which lets DrawMazeGetTitle show banners that were waiting. Then it
    /// builds each pending enemy whose asset name matches.
    /// </summary>
    protected override void AssetLoaded(string AssetName) {
        foreach (Reward it in TreasureFamily) {
            if (it != null && it.icon == null) {
                it.t.setTexIcon(LoadTexture(it.t.getIconName()));
            }
        }

        // The index advances only when nothing is removed, so RemoveAt never skips the entry that
        // shifts into slot i.
        for (int i = 0; i < pending_enemy_model.Count; ) {
            if (AssetName == pending_enemy_model[i].asset_name) {
                createEnemyModel(pending_enemy_model[i].asset_name, pending_enemy_model[i].block, pending_enemy_model[i].boss);
                pending_enemy_model.RemoveAt(i);
            } else {
                ++i;
            }
        }
    }

    /// <summary>
    /// Resumes a saved session. It always queues UpdateGodState(false), then at most one of these,
    /// in this order of precedence: a formation for a pending enemy troop, a direction choice, or
    /// the worship exchange. Without player_status no state is started.
    /// </summary>
    private void initState() {
        if (maze_info.player_status != null) { 
            display_god_turn_left = 0;

            MazeGameStateChain chain = new MazeGameStateChain();
            chain.addState(new UpdateGodState(false));
            if (maze_info.player_status.enemy_troop != null) {
                chain.addState(new FormationState());
            } else if (maze_info.player_status.param.select_dir != 0) {
                chain.addState(new SelectDirectionState(maze_info.player_status.param.select_dir));
            } else if (maze_info.player_status.available_exchange.Count > 0) {
                chain.addState(new MazeWorshipState(maze_info.player_status.available_exchange));
            }

            changeState(chain.head);
        }
    }

    /// <summary>
    /// Maps the tooltip tag carried by a GUIContent to its text. Tags are matched with Contains in
    /// the order shown, and the first match wins.
    /// </summary>
    public override void drawTooltips(string tip) {
        TooltipUI tip_ui = GetTooltipUI();
        if (tip.Contains("tili")) {
            tip_ui.ShowTooltipContent(string.Empty, load_str(21384, 1), 300, _fontSize);
        } else if (tip.Contains("hp")) {
            tip_ui.ShowTooltipContent(string.Empty, load_str(21383, maze_info.player_status.param.hp, 5, 5), 300, _fontSize);
        } else if (tip.Contains("remote_dice")) {
            tip_ui.ShowTooltipContent(string.Empty, load_str(21461), 300, _fontSize);
        } else if (tip.Contains("buy_stamina")) {
            tip_ui.ShowTooltipContent(string.Empty, load_str(21462, maze_info.player_status.stamina_status.stamina_buy_time_limit - maze_info.player_status.stamina_status.stamina_buy_times), 300, _fontSize);
        } else if (tip.Contains("sum_god")) {
            tip_ui.ShowTooltipContent(string.Empty, load_str(21472, (int)10), 300, _fontSize);
        } else if (tip.Contains("ban_god")) {
            tip_ui.ShowTooltipContent(string.Empty, load_str(21473, (int)15), 300, _fontSize);
        }
    }

    /// <summary>
    /// Places the box at the block centre and turns it to face the horizontal direction of the main
    /// camera. Cross(Cross(up, d), up) leaves only the horizontal part of d, so the model faces the
    /// camera while staying upright. It then replaces TreasureBoxBehaviour with MazeBoxBehaviour
    /// and moves the object to layer 9.
    /// </summary>
    private void createBox(string asset_name, Transform block) {
        GameObject maze_box = BaseAsset.Instantiate_mainAsset(asset_name) as GameObject;
        if (maze_box != null) {
            maze_box.transform.parent = block;
            maze_box.transform.localPosition = Vector3.zero;
            Vector3 direct2cam = Camera.main.transform.position - maze_box.transform.position;
            Vector3 vert = Vector3.Cross(Vector3.up, direct2cam);
            maze_box.transform.LookAt(maze_box.transform.position + Vector3.Cross(vert, Vector3.up));

            Destroy(maze_box.GetComponent<TreasureBoxBehaviour>());
            maze_box.AddComponent<MazeBoxBehaviour>();
            SetLayerRecursively(maze_box, 9);
        }
    }

    /// <summary>
    /// Does nothing while m_blocks_root is null, that is before createMaze and after Destroy.
    /// Otherwise it faces the camera the same way as createBox and tags the model with its boss
    /// flag.
    /// </summary>
    private void createEnemyModel(string asset_name, Transform block, bool boss) {
        if (m_blocks_root == null) { return; }
        GameObject enemy_model = BaseAsset.Instantiate_mainAsset(asset_name) as GameObject;
        if (enemy_model != null) {
            enemy_model.transform.parent = block;
            enemy_model.transform.localPosition = Vector3.zero;
            Vector3 direct2cam = Camera.main.transform.position - enemy_model.transform.position;
            Vector3 vert = Vector3.Cross(Vector3.up, direct2cam);
            enemy_model.transform.LookAt(enemy_model.transform.position + Vector3.Cross(vert, Vector3.up));

            enemy_model.AddComponent<MazeEnemyModel>().is_boss = boss;
            SetLayerRecursively(enemy_model, 9);
        }
    }

    /// <summary>
    /// Looks up the troop_animation template, records the "battle/" asset name with its block, and
    /// queues the load. An unknown model id is ignored. _create_enemy calls StartLoadingSub right
    /// after this.
    /// </summary>
    private void createEnemyModelSub(uint idmodel, Transform block, bool is_boss) {
        Database._troop_animation tp = Global.getTemplate("troop_animation", idmodel) as Database._troop_animation;
        if (tp != null) {
            string asset_name = "battle/" + tp.name;
            pending_enemy_model.Add(new PendingEnemyModel(asset_name, block, is_boss));
            AddAssetSub(asset_name);
        }
    }

    /// <summary>
    /// Placed one unit above the block centre. Ids outside 2 to 6 pass an empty name from
    /// getGodPathById.
    /// </summary>
    private void createGodModel(uint idgod, Transform block) {
        GameObject maze_god = BaseAsset.Instantiate_named("maze", getGodPathById(idgod));
        if (maze_god != null) {
            maze_god.transform.parent = block;
            maze_god.transform.localPosition = new Vector3(0, 1, 0);
            MazeGodBehaviour script = maze_god.AddComponent<MazeGodBehaviour>();
            if (script != null) {
                script.setIdGod(idgod);
            }
        }
    }

    /// <summary>
    /// Always destroys the previous persistent effect. For gods 2 to 6 it then adds a short effect
    /// under the GUI camera, destroyed after 3 s, and starts a coroutine by name that adds the
    /// persistent effect 1.5 s later. Other ids only remove the old effect.
    /// </summary>
    private void createGodUIEffect(uint god) {
		if (god_ui_effect_obj != null) {
			Destroy(god_ui_effect_obj);
		}
		
        string eff = string.Empty;
        string eff2 = string.Empty;
        switch (god) {
            case 4: eff = "ui_zhan"; eff2 = "ui_shen_xian_zhan"; break;
            case 3: eff = "ui_fu"; eff2 = "ui_shen_xian_fu"; break;
            case 2: eff = "ui_cai"; eff2 = "ui_shen_xian_fu"; break;
            case 5: eff = "ui_qiong"; eff2 = "ui_shen_xian_fu"; break;
            case 6: eff = "ui_shuai"; eff2 = "ui_shen_xian_fu"; break;
        }
        if (eff != string.Empty) {
            GameObject maze_god = BaseAsset.Instantiate_named("maze", eff2);
            SetLayerRecursively(maze_god, 13);
            maze_god.transform.parent = camGUI.transform;
            Destroy(maze_god, 3.0f);
            // Started by name so that Destroy can stop it with StopCoroutine(string), which only
            // affects coroutines started by name.
            StartCoroutine("_create_god_ui_effect", eff);
        }
    }

    private System.Collections.IEnumerator _create_god_ui_effect(string eff_name) {
        yield return new WaitForSeconds(1.5f);

        god_ui_effect_obj = BaseAsset.Instantiate_named("maze", eff_name);
        if (god_ui_effect_obj != null) {
            SetLayerRecursively(god_ui_effect_obj, 13);
            god_ui_effect_obj.transform.parent = camGUI.transform;
        }
    }

    /// <summary>
    /// Shows turn_left plus one while a god above 1 is active and turn_left is below the maximum;
    /// otherwise 0, which hides it. With a maximum of 3, turn_left 2 shows 3 and turn_left 3 shows
    /// nothing.
    /// </summary>
    public void updateGodTurnLeft() {
		if (maze_info.player_status.param.god > 1 && (maze_info.player_status.param.god_turn_left < maze_info.player_status.param.god_turn_max)) {
			display_god_turn_left = (int)maze_info.player_status.param.god_turn_left + 1; //周期为1时每次-1后为0，此时不显示
		}
		else {
			display_god_turn_left = 0;
		}
    }

    public void removeGodUIEffect() {
        if (god_ui_effect_obj != null) {
            Destroy(god_ui_effect_obj);
            god_ui_effect_obj = null;
        }
    }

    /// <summary>
    /// Packs two arguments into one, because a coroutine started by name takes a single parameter.
    /// </summary>
    class GodCreateData {
        public uint idgod;
        public Transform trans;
        public GodCreateData(uint id, Transform t) { idgod = id; trans = t; }
    }

    private System.Collections.IEnumerator _create_god_ground_effect(GodCreateData data) {
        yield return new WaitForSeconds(1);
        createGodModel(data.idgod, data.trans);
    }

    /// <summary>
    /// Flying god effect, only for gods 2 to 6. With summon it starts one unit above the block and
    /// targets the character; without summon it starts one unit above the character and targets the
    /// block. idblock indexes m_block_collid directly.
    /// </summary>
    private void createGodFlyEffect(uint god, int idblock, bool summon) {
        string eff = string.Empty;
        switch (god) {
            case 4: eff = "zhan_da"; break;
            case 3: eff = "fu_da"; break;
            case 2: eff = "cai_da"; break;
            case 5: eff = "qiong_da"; break;
            case 6: eff = "shuai_da"; break;
        }
        if (eff != string.Empty) {
            GameObject maze_god = BaseAsset.Instantiate_named("maze", eff);
            maze_god.transform.parent = m_blocks_root.transform;
            MazeGodFlyEffect script = maze_god.AddComponent<MazeGodFlyEffect>();
            if (summon) {
                maze_god.transform.position = m_block_collid[idblock].transform.position + Vector3.up;
                script.target_transform = m_char_model.transform;
            }
            else {
                maze_god.transform.position = m_char_model.transform.position + Vector3.up;
                script.target_transform = m_block_collid[idblock].transform;
            }
        }
    }

    /// <summary>
    /// Destroys every direction marker and nulls its slot, so check_select_dir finds nothing until
    /// create_dir_sel_obj runs again.
    /// </summary>
    void reset_dir_select_collid() {
        for (int i = 0; i < 4; ++i) {
            if (m_dir_select_collid[i] != null) {
                Destroy(m_dir_select_collid[i].gameObject);
                m_dir_select_collid[i] = null;
            }
        }
    }

	/// <summary>
	/// Board position of cell (x, y) at ground height.
	/// </summary>
	public static Vector3 getBlockPos(int x, int y) {
		return new Vector3(x * 3, 0, -y * 3);
	}

	/// <summary>
	/// Same cell raised 0.154, onto the top of the block collider.
	/// </summary>
	public static Vector3 getPlayerPos(int x, int y) {
		return new Vector3(x * 3, 0.154f, -y * 3);
	}

	private static Vector3 getRealDirectionEuler(int dir) {
		return new Vector3(0, rot_angle[dir], 0);
	}

    /// <summary>
    /// Stops the coroutines started by name, destroys the background together with everything under
    /// it, and nulls the references, so a later Show rebuilds the board and a state cannot run
    /// against the destroyed scene.
    /// </summary>
    public override void Destroy() {
        StopCoroutine("_create_god_ui_effect");
        StopCoroutine("_create_god_ground_effect");
        StopCoroutine("_show_mainchar");
        StopCoroutine("_hide_mainchar");
        StopCoroutine("_create_box");
        StopCoroutine("_create_enemy");
        StopCoroutine("_create_god");

        base.Destroy();
        Destroy(m_background);
        camGUI = null;
        m_background = null;
        m_blocks_root = null;
        _currentState = null;

        if (dice_behaviour != null) {
            Destroy(dice_behaviour.gameObject);
        }
    }

    /// <summary>
    /// True only when every object the HUD and stamina code read exists; the drawing and stamina
    /// paths test it first.
    /// </summary>
    bool available() {
        return (maze_info != null) && (maze_info.player_status != null) && (maze_info.player_status.param != null) && (maze_info.player_status.stamina_status != null);
    }

    private void starScaleFunc(float ts, ref float scale) {
        if (ts < 0.2f) {
            scale = 1 + ts * 2.5f;
        } else if (ts < 1.0f) {
            scale = 1.5f - (ts - 0.2f) * 1.875f;
        } else {
            scale = 0;
        }
    }

    /// <summary>
    /// Draw order: the bottom frame, then the HUD parts that need status (turn counter, dice
    /// buttons, title, step digit), a full-screen bgStyle label, money and hp, reward banners, the
    /// dice reminder, side buttons, the result window when the maze is over, the GUI camera pass,
    /// the god button and tooltips.
    /// </summary>
    protected override void Phone_OnGUI() {
        GUI.depth = UIDepth_Main2;
		my_enabled = IsEnable();
        //遮挡
        if (texBottomFrame != null) {
            GUI.DrawTexture(new Rect(0, Screen.height - heightBottomFrame, Screen.width, heightBottomFrame), texBottomFrame);
        }
        if (available()) {
            DrawRightTop();
            DrawBottomBar();
            DrawSurplusTime();
			myRender();
            DrawStepLeft();
        }

        GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, bgStyle);

        if (available()) {
            DrawLeftTop();
            DrawHpBar();
        }

        DrawMazeGetTitle();
        // The reminder appears only when the dice can be used and no other UI is counted as
        // visible.
        if (texDiceRemind != null && canUseDice() && UICount_Visible == 0) {
            GUI.DrawTexture(_rectCT(172, 150, 343, 101), texDiceRemind);
        }
        DrawReturn();

		// After Disable, my_enabled is set back to true before the result window is drawn.
		if (current_maze_state != SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING) {
			Disable();
			my_enabled = true;
			DrawResultWindow();
		}

		// Runs only on Repaint. The GUI rect has a top-left origin and pixelRect a bottom-left
		// one, so y becomes Screen.height - y - height; a rect at y 1 with height 163 on a
		// 640-pixel screen gets pixel y 476. Every child is moved to one world point 10 units in
		// front of the camera, then rendered manually.
		if (Event.current.type == EventType.Repaint && camGUI != null && camGUI.transform.childCount > 0) {
			Rect gui_rc = _rectR(166, 1, 165, 163);
			camGUI_rc = new Rect(gui_rc.x, Screen.height - gui_rc.y - gui_rc.height, gui_rc.width, gui_rc.height);
			camGUI.pixelRect = camGUI_rc;
			Vector3 start_pos = camGUI.ScreenToWorldPoint(new Vector3(gui_rc.x + 102 - 45, Screen.height - 56 - gui_rc.y, 10));
			foreach (Transform it in camGUI.transform) {
				it.position = start_pos;
			}
            camGUI.Render();
		}
		
		if (available()) {
			// A god above 1 shows the banish button, otherwise the summon button. Both open the
			// consume dialog with the buy template price and send the action only from the OK
			// callback.
			if (maze_info.player_status.param.god > 1) {
				if (Btn_banish_god.Button(IsEnable(), _rectR(168, 116, 52, 16), new GUIContent(string.Empty, "ban_god"))) {
					Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.TRIAL_MAZE_BANISH_GOD, 1);
					if (bt != null) {
						Disable();
						GetConsumeUI().setConsume(bt.gold, (byte)83, new delegate_OnOK(BanishGod));
					}
				}
			} else {
				if (Btn_summon_god.Button(IsEnable(), _rectR(168, 116, 52, 16), new GUIContent(string.Empty, "sum_god"))) {
					Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.TRIAL_MAZE_SUMMON_GOD, 1);
					if (bt != null) {
						Disable();
						GetConsumeUI().setConsume(bt.gold, (byte)78, new delegate_OnOK(SummonGod));
					}
				}
			}
		}
		drawTooltips();
    }

    /// <summary>
    /// Draws one digit texture from shuzi two units above the character, with y flipped from screen
    /// to GUI coordinates.
    /// </summary>
    private void DrawStepLeft() {
        if (current_step_left > 0) {
            Vector3 pos = Camera.main.WorldToScreenPoint(m_char_model.transform.position + Vector3.up * 2.0f);
            pos.y = Screen.height - pos.y;
            Box(_rect(pos.x - 15, pos.y - 44, 30, 44), shuzi[current_step_left]);
        }
    }

	/// <summary>
	/// Picks the result texture from the end state; FINISHED is also the default. The exit button
	/// is always enabled and returns to the maze selection.
	/// </summary>
	private void DrawResultWindow() {
		BeginGroup(_rectC(154, 106, 308, 213));
			int idx = 0;
			switch (current_maze_state) {
				case SCTrialMazePlayerAction_0x2B1.MazeState.FINISHED: idx = 0; break;
				case SCTrialMazePlayerAction_0x2B1.MazeState.HP_0: idx = 1; break;
				case SCTrialMazePlayerAction_0x2B1.MazeState.TURN_0: idx = 2; break;
			}
			
			Label(_rect(0, 0, 308, 213), string.Empty, _bgStyle);
			Box(_rect(15, 15, 279, 120), resultTex[idx]);
			
			if (Btn_Exit.Button(true, _rect(80, 130, 148, 55), string.Empty)) {
				_return_to_select_ui();
			}
		EndGroup();
	}

    private void DrawLeftTop() {
        BeginGroup(_rect(0, -50, Screen.width, Screen.height));
            Label(_rect(12, 50, 125, 41), string.Empty, _box13Style);
            Label(_rect(12, 84, 125, 41), string.Empty, _box13Style);
            
            Box(_rect(15, 55, 33, 31), _iconMoney);

			// From 100000 on, money is shown through string 20930 with money / 10000 (integer
			// division), so 234567 passes 23.
			if (((Database._character)Global.character_).money >= 100000) {
				Label(_rect(42, 60, 100, 20), load_str(20930, ((Database._character)Global.character_).money / 10000), _textLeft, _clrYellowLight, 13);
			}
			else {
				Label(_rect(42, 60, 100, 20), ((Database._character)Global.character_).money.ToString(), _textLeft, _clrYellowLight, 13);
			}

            Box(_rect(15, 89, 33, 31), _iconGold);
            Label(_rect(42, 95, 100, 20), ((Database._character)Global.character_).gold.ToString(), _textLeft, _clrYellowDark, 13);

            if (Btn_chongzhi.Button(IsEnable(), _rect(11, 110, 45, 19), string.Empty)) {
                VipUI vipUI = BaseUI.GetRootUI().GetComponent<VipUI>();
                if (MainUI.handle_sub_ui(vipUI, "vip")) {
                    vipUI.MyLoading();
                }
            }
        EndGroup();
    }

    /// <summary>
    /// Empty labels carry the "hp" and "tili" tooltip tags. The buy button first checks that
    /// stamina is below its limit, then that purchases remain, then prices the next purchase
    /// (buy_times + 1). One heart is drawn per hp point, 30 units apart.
    /// </summary>
    private void DrawHpBar() {
        BeginGroup(_rectCT(204, 3, 408, 41));
            Box(_rect(0, 0, 408, 41), hpbar);
            Label(_rect(0, 0, 180, 41), new GUIContent(string.Empty, "hp"), normalStyle, GUI.color);
            Label(_rect(200, 0, 148, 41), new GUIContent(string.Empty, "tili"), normalStyle, GUI.color);
            Label(_rect(260, 10, 114, 16), maze_info.player_status.stamina_status.stamina.ToString()+"/"+maze_info.player_status.stamina_status.stamina_limit.ToString(), _numCenter, _clrWhite, 13);
            if (Btn_add.Button(IsEnable(), _rect(363, 8, 23, 23), new GUIContent(string.Empty, "buy_stamina"))) {
				if (maze_info.player_status.stamina_status.stamina < maze_info.player_status.stamina_status.stamina_limit) {
					if (maze_info.player_status.stamina_status.stamina_buy_times < maze_info.player_status.stamina_status.stamina_buy_time_limit) {
						Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.TRIAL_MAZE_STAMINA, (int)maze_info.player_status.stamina_status.stamina_buy_times + 1);
						if (bt != null) {
							Disable();
							GetConsumeUI().setConsume(bt.gold, (byte)79, new delegate_OnOK(BuyStaminaCallback));
						}
					} else {
						GetMessageBox().setMessage(string.Empty, load_str(21453, maze_info.player_status.stamina_status.stamina_buy_time_limit), rmg);
					}
				} else {
					GetMessageBox().setMessage(string.Empty, load_str(21398), rmg);
				}
            }
			
            for (int i = 0; i < maze_info.player_status.param.hp; ++i) {
                Box(_rect(50 + i * 30, 6, 36, 32), xin);
            }
        EndGroup();
    }

    /// <summary>
    /// The god turn line is shown only while display_god_turn_left is positive.
    /// </summary>
    private void DrawRightTop() {
        Box(_rectR(166, 1, 114, 114), bar4);
        if (display_god_turn_left > 0) {
            ShadowLabel(_rectR(167, 160, 120, 20), load_str(21448, display_god_turn_left), _textNCenter, _clrWhite, _fontSize);
        }
    }

    /// <summary>
    /// Both dice buttons are enabled only when canUseDice holds. With zero stamina the normal roll
    /// offers to buy stamina, and BuyStaminaMoveCallback then sends the combined action. The remote
    /// dice is refused only when stamina is zero and no purchases remain; otherwise it opens
    /// MazeDiceUI, which reports back through SelectDice.
    /// </summary>
    private void DrawBottomBar() {
		bool can_use_dice = canUseDice();
        Label(_rect(Screen.width - 150, Screen.height - 150, 186, 186), string.Empty, ui_shilian_bar5);
        if (Btn_touzi1.Button(IsEnable() && can_use_dice, _rect(Screen.width - 120, Screen.height - 130, 99, 104), string.Empty)) {
            if (maze_info.player_status.stamina_status.stamina <= 0) {
                if (maze_info.player_status.stamina_status.stamina_buy_times < maze_info.player_status.stamina_status.stamina_buy_time_limit) {
                    Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.TRIAL_MAZE_STAMINA, (int)maze_info.player_status.stamina_status.stamina_buy_times + 1);
                    if (bt != null) {
                        Disable();
                        GetConsumeUI().setConsume(bt.gold, (byte)79, new delegate_OnOK(BuyStaminaMoveCallback));
                    }
                } else {
                    GetMessageBox().setMessage(string.Empty, load_str(21453, maze_info.player_status.stamina_status.stamina_buy_time_limit), rmg);
                }
            } else {
                cs_maze_player_dice();
            }
        }

        if (Btn_touzi2.Button(IsEnable() && can_use_dice, _rect(Screen.width - 120, Screen.height - 280, 99, 104), new GUIContent(string.Empty, "remote_dice"))) {
            if (maze_info.player_status.stamina_status.stamina == 0 && maze_info.player_status.stamina_status.stamina_buy_times >= maze_info.player_status.stamina_status.stamina_buy_time_limit) {
                GetMessageBox().setMessage(string.Empty, load_str(21453, maze_info.player_status.stamina_status.stamina_buy_time_limit), rmg);
			} else {
				if (MainUI.handle_sub_ui(select_dice_ui, "MazeDiceUI")) {
					DisableAll();
					select_dice_ui.MyLoading(SelectDice, maze_info.player_status.param.god == 6, maze_info.player_status.param.remote_dice_num == 0);
				}
			}
        }
        Box(_rect(Screen.width - 50, Screen.height - 280, 29, 29), mark);
        OutlinedLabel(_rect(Screen.width - 41, Screen.height - 290, 50, 50), maze_info.player_status.param.remote_dice_num.ToString(), _numLeft, _clrWhite);
    }

	/// <summary>
	/// btnRight and btnBottom are the lists built in Show; this draws them anchored to the
	/// bottom-right corner.
	/// </summary>
	private void DrawReturn() {
		int idx = 0;
		foreach (_ButtonMain it in btnRight) {
			Texture tex = it.getTex();
			BeginGroup(_rectRB(290, 83 + idx * 62, 75, 75));
				if (it.Button(_rect(8, 7, tex.width, tex.height))) {
					++idx;
				}
			EndGroup();
		}

        float rt = 320;
        foreach (_ButtonMain it in btnBottom) {
            Texture tex = it.getTex();
            BeginGroup(_rectRB(rt + it.offset, 92, 92, 84));
            if (it.Button(_rect(12, 15, tex.width, tex.height))) {
                rt += it.offset + 20;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Draws the remaining turns as one digit texture over the turn bar.
    /// </summary>
    private void DrawSurplusTime() {
        if (available() && maze_info.player_status.param.turn_left >= 0) {
            BeginGroup(_rectCT(71, 54, 176, 107));
            Box(_rect(0, 0, 176, 44), turnbar);
			Box(_rect(50, 0, 30, 44), shuzi[maze_info.player_status.param.turn_left]);
            EndGroup();
        }
	}

    /// <summary>
    /// Shows queued banners one at a time, at least 0.5 s apart, each 65 units lower than the last:
    /// the third one (index 2) is at 200. An entry is shown when it is text only, has its own icon,
    /// or its treasure icon has loaded. Otherwise the index stays put and later entries wait behind
    /// it.
    /// </summary>
    private void DrawMazeGetTitle() {
        if (next_draw_reward_index < TreasureFamily.Count && TreasureFamily.Count > 0) {
            TimeSpan ts = get_time - System.DateTime.Now;
            float f = (float)ts.TotalSeconds;
            if (f <= 0) {
                if (TreasureFamily[next_draw_reward_index].desc_only) {
                    get_time = System.DateTime.Now.AddSeconds(0.5);
                    GetRootUI().drawAnimBanner(this, 70 + next_draw_reward_index * 65, 3.0f, null,
                        TreasureFamily[next_draw_reward_index].desc, bar8, TextAlignment.Center);
                    next_draw_reward_index++;
                } else if (TreasureFamily[next_draw_reward_index].icon != null) {
                    get_time = System.DateTime.Now.AddSeconds(0.5);
                    GetRootUI().drawAnimBanner(this, 70 + next_draw_reward_index * 65, 3.0f, 
                        TreasureFamily[next_draw_reward_index].icon, TreasureFamily[next_draw_reward_index].desc, bar8, TextAlignment.Center);
                    next_draw_reward_index++;
                } else if (TreasureFamily[next_draw_reward_index].t.texIcon != null) {
                    get_time = System.DateTime.Now.AddSeconds(0.5);
                    GetRootUI().drawAnimBanner(this, 70 + next_draw_reward_index * 65, 3.0f,
                        TreasureFamily[next_draw_reward_index].t.texIcon, TreasureFamily[next_draw_reward_index].desc, bar8, TextAlignment.Center);
                    next_draw_reward_index++;
                }
            }
        }
    }

	/// <summary>
	/// Consume dialog callback. OK sends the purchase and keeps the screen disabled until the
	/// reply; cancel re-enables it. The callbacks below follow the same pattern.
	/// </summary>
	private void BuyStaminaCallback(bool bOK, object[] objs) {
		if (bOK) {
            cs_maze_buy_stamina(maze_info.player_status.stamina_status.stamina_buy_times);
			Disable();
		} else {
			Enable();
		}
	}

	private void BuyStaminaMoveCallback(bool bOK, object[] objs) {
		if (bOK) {
			cs_maze_buy_stamina_move(maze_info.player_status.stamina_status.stamina_buy_times);
			Disable();
		} else {
			Enable();
		}
	}
	
	/// <summary>
	/// Sends the dice number stored by cs_maze_remote_dice before it opened the dialog.
	/// </summary>
	private void BuyStaminaRemoteDiceCallback(bool bOK, object[] objs) {
		if (bOK) {
			cs_maze_buy_stamina_remotedice(maze_info.player_status.stamina_status.stamina_buy_times, temp_remote_dice_num);
			Disable();
		} else {
			Enable();
		}
	}
	private void SummonGod(bool bOK, object[] objs) {
		if (bOK) {
			cs_maze_summon_god();
			Disable();
		} else {
			Enable();
		}
	}
	private void BanishGod(bool bOK, object[] objs) {
		if (bOK) {
			cs_maze_banish_god();
			Disable();
		} else {
			Enable();
		}
	}
	/// <summary>
	/// Callback from MazeDiceUI. Numbers outside 1 to 6 are ignored; buy_dice selects the purchase
	/// action, otherwise the normal remote dice action is sent.
	/// </summary>
	private void SelectDice(int num, bool buy_dice) {
		if (num <= 0 || num > 6) {
			return;
		}
		
		if (buy_dice) {
            cs_maze_buy_remote_dice((uint)num);
		} else {
			cs_maze_remote_dice((uint)num);
		}
	}

	/// <summary>
	/// The dice can be used only when no playback state is running and no direction choice is
	/// pending.
	/// </summary>
	private bool canUseDice() {
		return _currentState == null && maze_info.player_status.param.select_dir == 0;
	}

	public void rollDice(int num) {
		if (dice_behaviour != null) {
			dice_behaviour.Play(num);
		}
	}
    /// <summary>
    /// Every request in this class goes out as message 689 with sc_maze_player_action as the reply
    /// handler; only the action code and its fields differ. Disable here holds input until the
    /// reply.
    /// </summary>
    private void cs_maze_player_dice() {
        Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 1;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }


    /// <summary>
    /// With stamina it sends action 2 with the chosen number. At zero stamina with purchases left,
    /// it stores the number and opens the purchase dialog, whose OK sends action 12. With neither,
    /// it shows the limit message.
    /// </summary>
    private void cs_maze_remote_dice(uint num) {
		if (available()) {
			Disable();
			if (maze_info.player_status.stamina_status.stamina > 0) {
				CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
				pkt.idtrial = maze_info.idtrial;
				pkt.dice_num = num;
				pkt.action = 2;
				RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
			} else if (maze_info.player_status.stamina_status.stamina_buy_times < maze_info.player_status.stamina_status.stamina_buy_time_limit) {
				Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.TRIAL_MAZE_STAMINA, (int)maze_info.player_status.stamina_status.stamina_buy_times + 1);
				if (bt != null) {
                    temp_remote_dice_num = num;
                    GetConsumeUI().setConsume(bt.gold, (byte)79, new delegate_OnOK(BuyStaminaRemoteDiceCallback));
				}
			} else {
				GetMessageBox().setMessage(string.Empty, load_str(21453, maze_info.player_status.stamina_status.stamina_buy_time_limit), rmg);
			}
		}
	}

    /// <summary>
    /// Sends action 10 while stamina or purchases remain; otherwise it shows the limit message.
    /// </summary>
    private void cs_maze_buy_remote_dice(uint num) {
        Disable();
        if (maze_info.player_status.stamina_status.stamina > 0 || maze_info.player_status.stamina_status.stamina_buy_times < maze_info.player_status.stamina_status.stamina_buy_time_limit) {
            CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
            pkt.idtrial = maze_info.idtrial;
            pkt.action = 10;
            pkt.dice_num = num;
            RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
        } else if (maze_info.player_status.stamina_status.stamina == 0 && maze_info.player_status.stamina_status.stamina_buy_times >= maze_info.player_status.stamina_status.stamina_buy_time_limit) {
            GetMessageBox().setMessage(string.Empty, load_str(21453, maze_info.player_status.stamina_status.stamina_buy_time_limit), rmg);
        }
    }

    /// <summary>
    /// buy_times carries the current purchase count, which the dialog was priced from.
    /// </summary>
    private void cs_maze_buy_stamina(uint buy_times) {
        Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 9;
        pkt.buy_times = buy_times;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    private void cs_maze_buy_stamina_move(uint buy_times) {
        Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 11;
        pkt.buy_times = buy_times;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    private void cs_maze_buy_stamina_remotedice(uint buy_times, uint num) {
        Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 12;
        pkt.buy_times = buy_times;
        pkt.dice_num = num;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    private void cs_maze_summon_god() {
		Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 7;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    private void cs_maze_banish_god() {
		Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 8;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    /// <summary>
    /// Markers are removed before sending, so a second click cannot hit one. The direction index is
    /// sent plus one: index 0 goes as 1.
    /// </summary>
    private void cs_maze_player_select_dir(int dir) {
		reset_dir_select_collid();

        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 3;
		pkt.select_dir = (uint)dir + 1;
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    /// <summary>
    /// Does not call Disable itself; OnAttack disables the screen before calling it.
    /// </summary>
    private void cs_maze_player_fight() {
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 4;

        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    /// <summary>
    /// Either side may be null. A null argument just leaves MazeUI without a running state.
    /// </summary>
    public void changeState(MazeGameState stat) {
        if (_currentState != null) {
            _currentState.exit(this);
        }

        _currentState = stat;

        if (_currentState != null) {
            _currentState.enter(this);
        }
    }

    /// <summary>
    /// Removes every MazeEnemyModel under the current block's collider.
    /// </summary>
    public void clear_enemy_model() {
        MazeEnemyModel[] enemys = m_block_collid[(int)current_char_idblock].gameObject.GetComponentsInChildren<MazeEnemyModel>();
        foreach (MazeEnemyModel e in enemys) {
            Destroy(e.gameObject);
        }
    }

    /// <summary>
    /// BroadcastMessage reaches every component under the collider; DontRequireReceiver avoids
    /// errors for blocks whose object has no handler.
    /// </summary>
    public void open_block_obj() {
        m_block_collid[(int)current_char_idblock].BroadcastMessage("ObjectActivate", SendMessageOptions.DontRequireReceiver);
    }

    public void finishe_block_obj() {
        finishe_block_obj((int)current_char_idblock);
    }

    /// <summary>
    /// Besides the broadcast, it zeroes object_type, object_param and god in the block's layout
    /// entry, so local data shows the block as empty.
    /// </summary>
    private void finishe_block_obj(int idblock) {
        m_block_collid[idblock].BroadcastMessage("ObjectDeactivate", SendMessageOptions.DontRequireReceiver);
        MazeBlock block = maze_info.layout.maze_block[idblock];
        block.object_type = 0;
        block.object_param = 0;
        block.god = 0;
    }

    /// <summary>
    /// Raises _textNLeft's font size by 2 while banner text is built and restores it at the end.
    /// Type 4 moves a god: param0 is the block, and param1 zero takes it from the block to the
    /// character (the block is cleared), otherwise the god is placed on the block after one second.
    /// Types 5, 6 and 7 queue banners, and type 10 adds an object to a block.
    /// </summary>
    public void handle_special_reward(MazeResourceItem item) {
        int fontSize = _textNLeft.fontSize;
        _textNLeft.fontSize = _fontSize + 2;
        switch (item.type) {
            case 4:
                // Out-of-range block indices are ignored.
                if (item.param0 < m_block_collid.Count) {
                    uint idgod = item.idtemp;
                    int pos = item.param0;
                    if (item.param1 == 0) {
                        finishe_block_obj(pos);
                        createGodFlyEffect(idgod, pos, true);
                        createGodUIEffect(idgod);
                    } else {
                        StartCoroutine("_create_god_ground_effect", new GodCreateData(item.idtemp, m_block_collid[item.param0].transform));
                        createGodFlyEffect(idgod, pos, false);
                    }
                }
                break;
            case 5:
                Reward r0 = new Reward();
                Database._trial_maze_info maze = Global.getTemplate("trial_maze_info", item.idtemp) as Database._trial_maze_info;
                r0.desc.makes_string(load_str(21380, maze == null ? string.Empty : maze.name), _textNLeft);
                r0.desc.font_size = _fontSize;
                r0.icon = iconkey;
                TreasureFamily.Add(r0);
                break;
            case 6:
                Reward dice = new Reward();
                dice.desc.makes_string(load_str(21381, item.param1), _textNLeft);
                dice.desc.font_size = _fontSize + 2;
                dice.icon = icondice;
                TreasureFamily.Add(dice);
                break;
            case 7:
                // A zero change adds nothing. A negative value picks string 21378 and the zhandou
                // icon; a positive one picks 21379 and shengming.
                if (item.param1 != 0) {
                    GetRootUI()._drawBubble(item.param1, _rectCT(44, 20, 48, 35), shengming, 1.2f, 0, -40);
                    Reward hp = new Reward();
                    int idx = item.param1 < 0 ? 21378 : 21379;
                    hp.desc.makes_string(load_str((uint)idx, item.param1), _textNLeft);
                    hp.desc.font_size = _fontSize + 2;
                    hp.icon = item.param1 < 0 ? zhandou : shengming;
                    TreasureFamily.Add(hp);
                }
                break;
            case 10:
                addSpecialObjectToBlock(item.idtemp, (uint)item.param0, item.param1);
                break;
            default:
                break;
        } 
        _textNLeft.fontSize = fontSize;
    }

    /// <summary>
    /// Plays an effect on the block right away and updates its layout entry at once; the model
    /// appears 0.5 s later from a named coroutine. Type 2 adds a box, 3 an enemy with param1 as
    /// model id, and 4 a god with param1 as god id. Other types only play the effect.
    /// </summary>
    private void addSpecialObjectToBlock(uint type, uint idblock, int param1) {
        if (idblock < m_block_collid.Count) {
            Transform t = m_block_collid[(int)idblock].transform;
            GameObject me = BaseAsset.Instantiate_named("maze", "shunyi_2");
            me.transform.parent = m_blocks_root.transform;
            me.transform.position = t.position + new Vector3(0, 0.9f, 0);
                Destroy(me, 1.0f);

            MazeBlock map = maze_info.layout.maze_block[(int)idblock];
            switch (type) {
                case 2:
                    map.object_type = type;
                    StartCoroutine("_create_box", new DelayCreateObjectData(0, t, 0.5f));
                    break;
                case 3:
                    map.object_type = type;
                    map.object_param = (uint)param1;
                    StartCoroutine("_create_enemy", new DelayCreateObjectData((uint)param1, t, 0.5f));
                    break;
                case 4:
                    map.object_type = type;
                    map.god = (uint)param1;
                    StartCoroutine("_create_god", new DelayCreateObjectData((uint)param1, t, 0.5f));
                    break;
            }
        }
    }

    /// <summary>
    /// Single argument for the delayed creation coroutines; _create_box ignores id.
    /// </summary>
    class DelayCreateObjectData {
        public uint id;
        public Transform transform;
        public float delay_span;
        public DelayCreateObjectData(uint _id, Transform t, float span) { id = _id; transform = t; delay_span = span; }
    }

    private System.Collections.IEnumerator _create_box(DelayCreateObjectData data) {
        yield return new WaitForSeconds(data.delay_span);

        createBox(box_asset, data.transform);
    }

    /// <summary>
    /// StartLoadingSub is needed because createEnemyModelSub only queues the asset; the model
    /// appears once AssetLoaded sees it.
    /// </summary>
    private System.Collections.IEnumerator _create_enemy(DelayCreateObjectData data) {
        yield return new WaitForSeconds(data.delay_span);

        createEnemyModelSub(data.id, data.transform, false);
        StartLoadingSub();
    }

    private System.Collections.IEnumerator _create_god(DelayCreateObjectData data) {
        yield return new WaitForSeconds(data.delay_span);

        createGodModel(data.id, data.transform);
    }

    /// <summary>
    /// Queues a banner naming the block type. The icon is block_icons[type - 1] for types 1 to 9.
    /// Type 3 uses block_icons[2]; types 1 and 2, type 0 and types above 9 get no icon and are
    /// marked text only, so DrawMazeGetTitle does not wait for a texture.
    /// </summary>
    public void handle_step_into_block(uint block_type) {
        Database._maze_block_asset asset = Global.getTemplate("maze_block_asset", block_type) as Database._maze_block_asset;
        if (asset != null) {
            int fontSize = _textNLeft.fontSize;
            _textNLeft.fontSize = _fontSize + 2;

            Reward r = new Reward();
            r.desc.makes_string(load_str(21441, asset.name), _textNLeft);
            r.desc.font_size = _fontSize + 2;
            r.icon = (block_type > 0 && block_type - 1 < block_icons.Length) ? block_icons[block_type - 1] : null;
            r.desc_only = r.icon == null;
            TreasureFamily.Add(r);

            _textNLeft.fontSize = fontSize;
        }
    }

    /// <summary>
    /// Builds one banner per treasure, with the text chosen by active_god (3, 5 or any other
    /// value). Each reward is added to the character right away, and its icon asset is queued. One
    /// StartLoadingSub call covers all of them, and AssetLoaded fills the icons in later.
    /// </summary>
    public void handle_common_bonus(List<_Treasure> bonus, uint active_god) {
        foreach (_Treasure it in bonus) {
            Reward r = new Reward();
            r.icon = null;
            r.t = it;
            switch (active_god) {
                case 3: r.desc.makes_string(load_str(21376, it.desc, it.param[1]), _textNLeft); break;
                case 5: r.desc.makes_string(load_str(21377, it.desc, it.param[1]), _textNLeft); break;
                default: r.desc.makes_string(load_str(21382, it.desc, it.param[1]), _textNLeft); break;
            }
            r.desc.font_size = _fontSize;
            Global.character_.addParam(it.name, it.param[0], it.param[1]);
            AddAssetSub(r.t.getIconName());
            TreasureFamily.Add(r);
        }
        StartLoadingSub();
    }

    /// <summary>
    /// Opens the chance UI only if handle_sub_ui accepts it; lottery_finished then reads that UI's
    /// Running flag.
    /// </summary>
    public void handle_lottery(uint target) {
        if (MainUI.handle_sub_ui(chance_ui, "MazeChanceUI")) {
            DisableAll();
            chance_ui.MyLoading(target);
        }
    }

    public bool lottery_finished() {
        return !chance_ui.Running;
    }

    /// <summary>
    /// Same pattern for the mammon UI, with the reward count.
    /// </summary>
    public void handle_mammon(uint num) {
        if (MainUI.handle_sub_ui(mammon_ui, "MazeMammonUI")) {
            DisableAll();
            mammon_ui.MyLoading(num);
        }
    }

    public bool mammon_finished() {
        return !mammon_ui.Running;
    }

    /// <summary>
    /// Picks the battle model by the character's sex flag; input stays as it is during the demo.
    /// </summary>
    public void handle_attack_demo() {
        if (MainUI.handle_sub_ui(attack_ui, "MazeAttackUI")) {
            attack_ui.MyLoading(((Database._character)Global.character_).sex ? "battle/hero1" : "battle/heroine01");
        }
    }

    public bool attack_demo_finished() {
        return !attack_ui.Running;
    }

    /// <summary>
    /// Departure effect 0.9 above the character, destroyed after one second; the model hides 0.5 s
    /// later.
    /// </summary>
    public void teleport_begin() {
        GameObject me = BaseAsset.Instantiate_named("maze", "shunyi_1");
        me.transform.parent = m_blocks_root.transform;
        me.transform.position = m_char_model.transform.position + new Vector3(0, 0.9f, 0);
            Destroy(me, 1.0f);

        StartCoroutine("_hide_mainchar", 0.5f);
    }

    /// <summary>
    /// Arrival effect over the target block. The model is placed on the block top at 0.154 and
    /// shown 0.5 s later.
    /// </summary>
    public void teleport_end(int idblock) {
        GameObject me = BaseAsset.Instantiate_named("maze", "shunyi_2");
        me.transform.parent = m_blocks_root.transform;
        me.transform.position = m_block_collid[idblock].transform.position + new Vector3(0, 0.9f, 0);
            Destroy(me, 1.0f);

        m_char_model.transform.position = m_block_collid[idblock].transform.position + new Vector3(0, 0.154f, 0);

        StartCoroutine("_show_mainchar", 0.5f);
    }

    private System.Collections.IEnumerator _show_mainchar(float span) {
        yield return new WaitForSeconds(span);
        m_char_model.SetActiveRecursively(true);
    }

    private System.Collections.IEnumerator _hide_mainchar(float span) {
        yield return new WaitForSeconds(span);
        m_char_model.SetActiveRecursively(false);
    }

    /// <summary>
    /// cs_do_exchange is handed to the worship UI, so the player's choice goes straight to the
    /// server.
    /// </summary>
    public void handle_worship(List<MazeExchange> e) {
        DisableAll();
        worship_ui.MyLoading(e, cs_do_exchange);
    }

    public bool worship_finished() {
        return !worship_ui.Running;
    }

    /// <summary>
    /// Removes t0 from the character and adds t1. For type 54 the banner names a Database.Gem built
    /// from the low byte of param[0], the next byte and param[1], with a quantity of 1; param[0]
    /// 0x0203 gives bytes 3 and 2. When t0 has type 7, a bubble shows -param[1].
    /// </summary>
    public void handle_exchange(_Treasure t0, _Treasure t1) {
        Reward r = new Reward();
        r.icon = null;
        r.t = t1;
        r.desc.setParams(450);
		if (t1.type == 54) {
			Database.Gem g = new Database.Gem((byte)(t1.param[0] & 0xff), (byte)((t1.param[0] & 0xff00) >> 8), (byte)t1.param[1], null);
			r.desc.makes_string(load_str(21519, t0.desc, t0.param[1], g.name, 1), _textLeft);
		} else {
        r.desc.makes_string(load_str(21519, t0.desc, t0.param[1], t1.desc, t1.param[1]), _textLeft);
		}
        r.desc.font_size = _fontSize;

        Global.character_.remParam(t0.name, t0.param[0], t0.param[1]);
        Global.character_.addParam(t1.name, t1.param[0], t1.param[1]);

        if (t0.type == 7) {
            GetRootUI()._drawBubble(-t0.param[1], _rect(161, 27, 50, 50), null, 1.0f, 0, -20);
        }

        AddAssetSub(r.t.getIconName());
        TreasureFamily.Add(r);
        StartLoadingSub();
    }

    /// <summary>
    /// Uses idblock from maze_info, which UpdateStatusState has already replaced when this runs in
    /// a reply chain. For each of the four slots it destroys the old marker, then places a new one
    /// on the neighbouring cell if that direction's bit is set.
    /// </summary>
    public void create_dir_sel_obj(uint dir_bits) {
        MazeBlock current_block = maze_info.layout.maze_block[(int)maze_info.player_status.param.idblock];

        for (int i = 0; i < 4; ++i) {
            if (m_dir_select_collid[i] != null) {
                Destroy(m_dir_select_collid[i].transform.gameObject);
            }
            if ((((1 << i) & dir_bits) != 0)) {
                GameObject dir_select = BaseAsset.Instantiate_named("maze", "block_dir");
                if (dir_select != null) {
                    dir_select.transform.parent = m_blocks_root.transform;
                    dir_select.transform.localPosition = getBlockPos(current_block.x + offset_x[i], current_block.y + offset_y[i]);
                    m_dir_select_collid[i] = dir_select.GetComponent<Collider>();
                }
            }
        }
    }
	
	/// <summary>
	/// Close callback of the battle replay: re-enables input and plays the rest of the stored
	/// reply.
	/// </summary>
	private void MazeBattleClose() {
		Enable();
		handle_package();
	}

    // The reply to each CSTrialMazePlayerAction_0x2B1 the maze sends: an OK result plays out
    // through handle_action_result; a failed or missing reply gives the screen back.
    private void sc_maze_player_action(System.IO.MemoryStream stream, object arg) {
        if (stream != null) {
            SCTrialMazePlayerAction_0x2B1 pkt = JSProtoBuf.Serializer.Deserialize<SCTrialMazePlayerAction_0x2B1>(stream);
            if (pkt.result == (uint)SCTrialMazePlayerAction_0x2B1.Result.OK) {
                handle_action_result(pkt);
                return;
            }
        }
        Enable();
    }

    /// <summary>
    /// Keeps the reply. With a battle report it clears the local enemy troop and shows the report
    /// in BattleUI, and MazeBattleClose continues once the battle closes. Without one, it goes
    /// straight to handle_package, so a battle always plays before the maze animations.
    /// </summary>
    private void handle_action_result(SCTrialMazePlayerAction_0x2B1 pkt) {
        action_result_pkt = pkt;

		if (action_result_pkt.report != null) {
			Disable();
            BaseAsset.lds.Visible_sub();

            maze_info.player_status.enemy_troop = null;
			BattleUI bt = GetBattleUI();
            bt.setPrevUI(BaseAsset.lds.GetCurUI());
            bt.setReport(action_result_pkt.report, false);
            bt.ViewType = enumBattleViewType.viewReport;
            bt.setClose(MazeBattleClose);
            GetRootUI().battle_enter();
		}else {
			handle_package();
		}
    }

    /// <summary>
    /// Turns a reply into one state chain in a fixed order. First the gold deduction and, for
    /// action 13, closing the worship UI. Then: the first object bonus, the dice, the money god
    /// reward, the walk, the status update, a direction choice, a formation, worship, the remaining
    /// bonuses, the god update and the finish. Finally it starts the chain and re-enables input.
    /// </summary>
    private void handle_package() {
        if (action_result_pkt.gold_consume > 0) {
            Global.character_.remParam("gold", 0, (int)action_result_pkt.gold_consume);
            GetRootUI()._drawBubble(-(int)action_result_pkt.gold_consume, _rect(161, 27, 50, 50), null, 1.0f, 0, -20);
        }
        if (action_result_pkt.action == 13) {
            worship_ui.Hide();
        }

        MazeGameStateChain chain = new MazeGameStateChain();
        // Banners from the previous reply are dropped, and drawing restarts at the first new
        // entry.
        TreasureFamily.Clear();
        next_draw_reward_index = 0;
        int last_bonus = 0;
        // A first bonus with block_type 0 plays before the dice, on the starting block, and
        // removes enemies there when enemy_finish is set. last_bonus records that it was used, so
        // the loop below starts at 1.
        if (action_result_pkt.bonus != null && action_result_pkt.bonus.Count > 0 && action_result_pkt.bonus[0].block_type == 0) {
            chain.addState(new ObjectBonusState(action_result_pkt.bonus[0].object_resource, action_result_pkt.enemy_finish));
            last_bonus++;
        }

        if (action_result_pkt.dice != null) {
            chain.addState(new DiceState(action_result_pkt.dice.num));
        }

        // The count for the mammon UI is param1 of the first money god item; the items themselves
        // then play as an object reward.
        if (action_result_pkt.money_god_bonus != null && action_result_pkt.money_god_bonus.item.Count > 0) {
            chain.addState(new MazeMoneyGodRewardState((uint)action_result_pkt.money_god_bonus.item[0].param1));
            chain.addState(new ObjectBonusState(action_result_pkt.money_god_bonus, false));
        }
        //角色移动
        chain.addState(new PlayerMoveState(action_result_pkt.step_idblock, action_result_pkt.player_status.param.steps_left));

		// Queued after the walk so the HUD updates once walking ends, and before the direction
		// choice so create_dir_sel_obj reads the new block.
		chain.addState(new UpdateStatusState(action_result_pkt.player_status));
		
        //角色踏入新的方格
        if (action_result_pkt.player_status.param.select_dir != 0) {
            chain.addState(new SelectDirectionState(action_result_pkt.player_status.param.select_dir));
        }
        // No formation is opened when the reply ends with HP_0.
        if (action_result_pkt.player_status.enemy_troop != null && action_result_pkt.maze_state != SCTrialMazePlayerAction_0x2B1.MazeState.HP_0) {
            chain.addState(new FormationState());
        }
        if (action_result_pkt.player_status.available_exchange.Count > 0) {
            chain.addState(new MazeWorshipState(action_result_pkt.player_status.available_exchange));
        }
        if (action_result_pkt.bonus != null && action_result_pkt.bonus.Count > last_bonus) {
            // For each remaining bonus, in order: its object reward, its block banner (plus the
            // attack demo for block type 3), then its block resource. Block type 10 exchanges item
            // 0 for item 1. Otherwise a resource of type 6 starts a lottery with a second banner
            // from param0, followed by the reward and a teleport for each item of type 9.
            for (int i = last_bonus; i < action_result_pkt.bonus.Count; ++i) {
                if (action_result_pkt.bonus[i].object_resource != null) {
                    chain.addState(new ObjectBonusState(action_result_pkt.bonus[i].object_resource, false));
                }
                if (action_result_pkt.bonus[i].block_type != 0) {
                    chain.addState(new StepIntoBlockState(action_result_pkt.bonus[i].block_type));
                    if (action_result_pkt.bonus[i].block_type == 3) {
                        chain.addState(new MazeAttckDemoState());
                    }
                }
                if (action_result_pkt.bonus[i].block_resource != null) {
                    if (action_result_pkt.bonus[i].block_type == 10) {
                        if (action_result_pkt.bonus[i].block_resource.item.Count > 0) {
                            _Treasure t0 = new _Treasure();
                            MazeResourceItem item = action_result_pkt.bonus[i].block_resource.item[0];
                            t0.make((byte)item.idtemp, item.param0, item.param1);
                            _Treasure t1 = new _Treasure();
                            item = action_result_pkt.bonus[i].block_resource.item[1];
                            t1.make((byte)item.idtemp, item.param0, item.param1);
                            chain.addState(new ItemExchangeState(t0, t1));
                        }
                    } else {
                        //lottery
                        if (action_result_pkt.bonus[i].block_resource.type == 6 && action_result_pkt.bonus[i].block_resource.item.Count > 0) {
                            chain.addState(new MazeLotteryState(action_result_pkt.bonus[i].block_resource.item[0].idtemp));
                            uint block_type = (uint)action_result_pkt.bonus[i].block_resource.item[0].param0;
                            if (block_type > 0) {
                                chain.addState(new StepIntoBlockState(block_type));
                                if (block_type == 3) {
                                    chain.addState(new MazeAttckDemoState());
                                }
                            }
                        }
                        //get bonus
                        chain.addState(new GetBonusState(action_result_pkt.bonus[i].block_resource));
                        foreach (MazeResourceItem item in action_result_pkt.bonus[i].block_resource.item) {
                            if (item.type == 9) {
                                chain.addState(new MazeTeleportState(item.param0));
                            }
                        }
                    }
                }
            }
            // Lets the first new banner appear at once.
            get_time = System.DateTime.Now.AddSeconds(0);
        }
        // god_finish tells the god state to also remove the persistent god UI effect.
        chain.addState(new UpdateGodState(action_result_pkt.god_finish));
        if (action_result_pkt.maze_state != SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING) {
            chain.addState(new MazeFinishState(action_result_pkt.maze_state));
        }

        // Enable restores input, while canUseDice keeps the dice off until the chain reaches its
        // null end.
        changeState(chain.head);
        Enable();
    }

    /// <summary>
    /// Replaces the whole status object. The main UI gets the new stamina, with 0 as the timestamp
    /// argument.
    /// </summary>
    public void update_status(MazePlayerStatus s) {
        maze_info.player_status = s;
        MainUI.update_trial_maze_stamina_change((int)s.stamina_status.stamina, 0);
    }

    public void stop_player_moving() {
        m_char_model.animation.Play("stand");
    }

    /// <summary>
    /// Moves 5 units per second, so one 3-unit cell takes 0.6 s.
    /// </summary>
    public void update_player_pos() {
        m_char_model.transform.position = Vector3.MoveTowards(m_char_model.transform.position, next_block_pos, Time.deltaTime * 5);
    }

    public bool arrive_at_next_pos() {
        return (m_char_model.transform.position - next_block_pos).sqrMagnitude < float.Epsilon;
    }

    /// <summary>
    /// The target is the block collider's position raised 0.154. The model turns toward it and
    /// runs, and current_char_idblock changes at the start of each leg.
    /// </summary>
    public void move_to_block(uint idblock) {
        Transform block_position = m_block_collid[(int)idblock].transform;
        next_block_pos = new Vector3(block_position.position.x, block_position.position.y + 0.154f, block_position.position.z);
        m_char_model.transform.LookAt(next_block_pos);
        m_char_model.animation.Play("run");
        current_char_idblock = idblock;
    }

    public void update_step_left(uint num) {
        current_step_left = num;
    }

    /// <summary>
    /// Loads the previous level, or "Capital" when there is none or it was Login, then calls
    /// OnClose.
    /// </summary>
    private void _return() {
        RootMessenger rm = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (rm == null || rm.LevelID == "Login") {
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", rmg);
        } else {
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(rm.LevelID, rmg);
        }
		if (OnClose != null) {
			OnClose();
		}
    }

	/// <summary>
	/// Same return as _return, and it also opens MazeSelectUI as the main UI's sub-UI.
	/// </summary>
	private void _return_to_select_ui() {
		RootMessenger rm = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (rm == null || rm.LevelID == "Login") {
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", rmg);
        } else {
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(rm.LevelID, rmg);
        }
        MazeSelectUI ui = BaseUI.GetRootUI().GetComponent<MazeSelectUI>();
		ui.MyLoading(false);
		MainUI.SetSubUI(ui);
		if (OnClose != null) {
			OnClose();
		}
	}

    public void maze_finish(SCTrialMazePlayerAction_0x2B1.MazeState state) {
        current_maze_state = state;
    }

    /// <summary>
    /// Used by the bottom button and by FormationState. Without a pending enemy troop it opens the
    /// plain formation screen. Otherwise it opens the NPCBattle setup with the enemy's campaign,
    /// troop and level, and OnAttack as the attack callback.
    /// </summary>
    public void open_formation() {
        FormationUI FormUI = BaseUI.GetRootUI().GetComponent<FormationUI>();
        if (MainUI.handle_sub_ui(FormUI, "Formation")) {
            if (maze_info.player_status.enemy_troop == null) {
                FormUI.FormSubLoading();
            } else {
                Hashtable data = new Hashtable();

                data["subui"] = "NPCBattle";
                data["viewonly"] = false;
                data["campaignid"] = (long)maze_info.player_status.param.enemy_idcampaign;
                data["troopid"] = (int)maze_info.player_status.param.enemy_idtroop;
                data["substate"] = "maze_enemy";

                Hashtable etc = new Hashtable();
                etc["troop"] = maze_info.player_status.enemy_troop;
                etc["level"] = maze_info.player_status.param.trial_level;
                data["etc"] = etc;
				
                data.Add("OnAttack", (FormationUI.delegate_OnAttack)OnAttack);
				
                FormUI.SubLoading(data);
            }
        }
    }

    /// <summary>
    /// Closes the sub-UI and sends the fight action; returning true reports that the attack was
    /// handled.
    /// </summary>
    private bool OnAttack() {
        Disable();
        MainUI.SetSubUI(null);
        cs_maze_player_fight();
        return true;
    }

	/// <summary>
	/// The title text comes from the trial template's name, and its frames from the ui_campaign
	/// bundle.
	/// </summary>
	private void myShow(){
		AssetBundle asset_ui = BaseAsset.was.GetAsset("ui_campaign");
		
		Database._trial_maze_info trial = Global.getTemplate("trial_maze_info", maze_info.idtrial) as Database._trial_maze_info;
		TitleAnim.set(trial.name, asset_ui.Load("ui_biaoti_di") as Texture2D, asset_ui.Load("ui_biaoti1") as Texture2D, asset_ui.Load("ui_biaoti2") as Texture2D);
	}

	private void myRender(){
		TitleAnim.play();
	}

    /// <summary>
    /// Ids 2 to 6 map to god models; any other id gives an empty name.
    /// </summary>
    private string getGodPathById(uint id) {
        string res = string.Empty;
        switch (id) {
            case 2: res = "shen_cai"; break;
            case 3: res = "shen_fu"; break;
            case 4: res = "shen_zhan"; break;
            case 5: res = "shen_qiong"; break;
            case 6: res = "shen_shuai"; break;
        }
        return res;
    }

    /// <summary>
    /// When both treasures are given, it sends them as the chosen exchange; if either is null it
    /// sends cancel_exchange. The reply carries action 13, which makes handle_package close the
    /// worship UI.
    /// </summary>
    void cs_do_exchange(_Treasure t0, _Treasure t1) {
        Disable();
        CSTrialMazePlayerAction_0x2B1 pkt = new CSTrialMazePlayerAction_0x2B1();
        pkt.idtrial = maze_info.idtrial;
        pkt.action = 13;
        if (t0 != null && t1 != null) {
            pkt.treasure0 = new CSTrialMazePlayerAction_0x2B1.Treasure();
            pkt.treasure0.idtreasure_type = t0.type;
            pkt.treasure0.param0 = t0.param[0];
            pkt.treasure0.param1 = t0.param[1];
            pkt.treasure1 = new CSTrialMazePlayerAction_0x2B1.Treasure();
            pkt.treasure1.idtreasure_type = t1.type;
            pkt.treasure1.param0 = t1.param[0];
            pkt.treasure1.param1 = t1.param[1];
        } else {
            pkt.cancel_exchange = true;
        }
        RootUI.m_client.Send<CSTrialMazePlayerAction_0x2B1>(689, pkt, sc_maze_player_action);
    }

    /// <summary>
    /// One banner entry. icon is a ready texture; otherwise the treasure's texIcon, loaded later,
    /// is used. desc_only marks entries that show text without any icon.
    /// </summary>
    class Reward {
        public Texture2D icon = null;
        public _Treasure t = new _Treasure();
        public ScenarioSection desc = new ScenarioSection();
        public bool desc_only = false;
    }
}
