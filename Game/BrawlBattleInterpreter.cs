/*
 * Plays brawl battle reports on top of BattleReportInterpreter2, keeping one ArmyBehaviour per
 * side as a child of this interpreter's GameObject. InitTroop clears leftover effects, queued
 * actions and timers, then builds both armies from packet and resets turn state. InitWaitTroop
 * replaces one side alone with a waiting legion. During playback, a non-normal skill action shows
 * the skill's name as bubble text over the actor. doActionHandle queues the attack and fly stages
 * of a skill animation and then plays its handle animation.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.StoC;
using Database;
using game.net.data;
using Object = UnityEngine.Object;
using System.Collections;


    public class BrawlBattleInterpreter : BattleReportInterpreter2
    {
        #region REFACTOR

        public BrawlBattleInterpreter( BaseAsset a, GameObject root ) : base( a, root ) { }

        /// <summary>
        /// Replaces the army in slot side with a new ArmyBehaviour built from wait_army, destroying
        /// the old object first. The slot stays side, but placement uses the possibly flipped side:
        /// side 0 with invert_side set is placed as side 1, facing 0 degrees at z = -10. Waiting
        /// armies stand 10 units from the centre, further out than the 6 used by InitTroop.
        /// </summary>
        public void InitWaitTroop( int side, BrawlInfo.Legion wait_army, bool invert_side )
        {
            if ( m_ArmyBehaviour[ side ] != null )
            {
                UnityEngine.Object.Destroy( m_ArmyBehaviour[ side ].gameObject );
            }
            GameObject go = new GameObject( wait_army.name );
            go.transform.parent = gameObject.transform;

            m_ArmyBehaviour[ side ] = go.AddComponent<ArmyBehaviour>();
            int new_side = invert_side ? 1 - side : side;
            m_ArmyBehaviour[ side ].SetSide( new_side );

            // Side 0 is turned 180 degrees and the sides sit on opposite z, so the two armies face
            // each other across the origin.
            m_ArmyBehaviour[ side ].transform.localEulerAngles = new Vector3( 0, new_side == 0 ? 180 : 0, 0 );
            m_ArmyBehaviour[ side ].transform.localPosition = new Vector3( 0, 0, 10 * ( new_side == 0 ? 1 : -1 ) );
            m_ArmyBehaviour[ side ].gameObject.layer = 9;
            m_ArmyBehaviour[ side ].Init( wait_army, 1 );
        }

        /// <summary>
        /// Rebuilds both armies from packet.left_army and packet.right_army. Fly effects, queued
        /// actions and effect timers are cleared before the new objects exist, so nothing queued
        /// for the previous playback acts on the new armies.
        /// </summary>
        public override void InitTroop( bool invert_side )
        {
            if ( m_ArmyBehaviour[ 0 ] != null )
            {
                UnityEngine.Object.Destroy( m_ArmyBehaviour[ 0 ].gameObject );
            }
            if ( m_ArmyBehaviour[ 1 ] != null )
            {
                UnityEngine.Object.Destroy( m_ArmyBehaviour[ 1 ].gameObject );
            }
            RemoveFlyEffect();
            ClearActionQueue();
            clearEffectTimer();
            current_pass_troop_anim = null;
            // Slot nn always receives the packet army of the same index (0 left, 1 right);
            // invert_side changes only where each army is placed and how it faces, not which army
            // fills which slot.
            for ( int nn = 0; nn < 2; nn++ )
            {
                m_ArmyBehaviour[ nn ] = ( new GameObject() ).AddComponent<ArmyBehaviour>();
                m_ArmyBehaviour[ nn ].transform.parent = gameObject.transform;
                int new_side = invert_side ? 1 - nn : nn;
                m_ArmyBehaviour[ nn ].SetSide( new_side );
                m_ArmyBehaviour[ nn ].transform.localPosition = new Vector3( 0, 0, 6 * ( new_side == 0 ? 1 : -1 ) );
                m_ArmyBehaviour[ nn ].transform.localEulerAngles = new Vector3( 0, new_side == 0 ? 180 : 0, 0 );
                m_ArmyBehaviour[ nn ].gameObject.layer = 9;
                // The skill counter is reset only for slots that have a spirit tooltip.
                if ( getSpiritTooltip( nn ) != null )
                {
                    getSpiritTooltip( nn ).skill_used = 0;
                }
            }
            m_ArmyBehaviour[ 0 ].Init( packet.left_army, 1, true );
            m_ArmyBehaviour[ 1 ].Init( packet.right_army, 1, true );
            // Blocking and the played-turn count go back to their start values before Reset, so
            // playback starts again from turn zero.
            bLegionBlocking = false;
            playedTurnCount = 0;
            Reset();
        }

        /// <summary>
        /// Clears pending effects, queued actions and timers before destroying both army objects.
        /// Unlike InitTroop, it calls no Reset and leaves the slots holding the destroyed
        /// references.
        /// </summary>
        public override void Destroy()
        {
            RemoveFlyEffect();
            ClearActionQueue();
            clearEffectTimer();
            if ( m_ArmyBehaviour[ 0 ] != null )
            {
                UnityEngine.Object.Destroy( m_ArmyBehaviour[ 0 ].gameObject );
            }
            if ( m_ArmyBehaviour[ 1 ] != null )
            {
                UnityEngine.Object.Destroy( m_ArmyBehaviour[ 1 ].gameObject );
            }
        }
        #endregion



        #region Phase II

        /// <summary>
        /// Moves play nothing in this mode; -1 is returned without touching either army.
        /// </summary>
        public override float actionMove( bool b_attacker, int actor_loc, game.net.data.StoC.BattleReport.GameTurn.Action action )
        {
            return -1;
        }
        /// <summary>
        /// Only non-normal actions whose skill_id has a skill template show anything: the actor
        /// shows the name followed by "!", so a skill named Slash shows "Slash!". The returned time
        /// is 0 in every case.
        /// </summary>
        public override float skillAction( bool b_attacker, int actor_loc, game.net.data.StoC.BattleReport.GameTurn.Action action )
        {
            if ( !action.is_normal )
            {
                _skill skill = Global.getTemplate( "skill", (uint)action.skill_id ) as _skill;
                if ( skill != null )
                {
                    Hashtable args = new Hashtable();
                    args[ "text" ] = skill.name + "!";
                    doAction( actor_loc, b_attacker, "ShowBubbleText", args );
                }
            }
            return 0;
        }
        /// <summary>
        /// Looks up the actor's animation for skill_id; if none exists, it queues nothing and
        /// returns 0. Otherwise, in order, it queues the attack effect on the actor, an optional
        /// wait and the fly stage, then plays the handle animation and returns the duration
        /// doAction gives for it. The sound row shares the animation's id and may be absent, in
        /// which case each effect gets a null sound name.
        /// </summary>
        protected override float doActionHandle( int skill_id, int actor_loc, bool b_attacker, List<int> target_loc, bool target_attacker )
        {
            Database._skill_animation skill_anim = getSkillAnimation( b_attacker, actor_loc, (uint)skill_id );
            if ( skill_anim != null )
            {
                Database._skill_sound skillsound = Global.getTemplate( "skill_sound", (uint)skill_anim.id ) as Database._skill_sound;
                AddEffect( actor_loc, b_attacker, skill_anim.skill_handle_effect, skill_anim.skill_handle_time, true, skillsound == null ? null : skillsound.handle );

                Hashtable args1 = new Hashtable();
                args1[ "action" ] = skill_anim.skill_handle_animation;

                AddMainAction( new EffectAction2( actor_loc, b_attacker, skill_anim.skill_attack_effect, skill_anim.skill_attack_effect_time, false, skillsound == null ? null : skillsound.attack ) );

                //飞行特效的持续时间为0,即一次性特效，在飞行目标点播放
                if ( skill_anim.skill_fly_effect_id > 0 )
                {
                    // The wait delays the fly stage by skill_fly_effect_start_time after the
                    // attack effect is queued.
                    AddMainAction( new WaitAction2( skill_anim.skill_fly_effect_start_time ) );
                    if ( skill_anim.skill_fly_effect_during_time == 0 )
                    {
                        // One effect is queued per target location, all on target_attacker's side.
                        for ( int ii = 0; ii < target_loc.Count; ii++ )
                        {
                            AddMainAction( new EffectAction2( target_loc[ ii ], target_attacker, skill_anim.skill_fly_effect_id, skill_anim.skill_fly_effect_time, true, skillsound == null ? null : skillsound.fly_effect ) );
                        }
                    }
                    //飞行特效的持续时间大于0，即飞行特效，控制其播放速度层飞行特效目标点
                    if ( skill_anim.skill_fly_effect_during_time > 0 )
                    {
                        // A single action flies from the actor to every location in target_loc. A
                        // negative during time matches neither branch and leaves only the wait
                        // queued.
                        AddMainAction( new FlyEffectAction2( actor_loc, b_attacker, skill_anim.skill_fly_effect_id, target_loc, target_attacker, skill_anim.skill_fly_effect_during_time, skill_anim.skill_fly_effect_time ) );
                    }
                }

                return doAction( actor_loc, b_attacker, "ActionHandle", args1 );
            }
            return 0f;
        }
        /// <summary>
        /// Plays the "dead" action with no arguments and returns its duration.
        /// </summary>
        protected override float doDead( int actor_loc, bool b_attacker )
        {
            return doAction( actor_loc, b_attacker, "dead", null );
        }

        public override void AddEffect( int location, bool isAttacker, uint id, float span, bool attach_to_unit )
        {
        }
        public override void AddEffect( int location, bool isAttacker, uint id, float span, bool attach_to_unit, string se_name )
        {

        }
        public override void AddFlyEffect( uint eff_id, int attacker_loc, bool attacker_side, List<int> target_loc, bool target_side, float speed, float destroy_delay )
        {
        }
        public override float GetFlyEffectDuration()
        {
            return 0;
        }
        protected override int hasEffectTimed( int loc, bool att, uint id )
        {
            return -1;
        }
        protected override void OnNewTurn( game.net.data.StoC.BattleReport.GameTurn turn )
        {
        }
        #endregion

    }
