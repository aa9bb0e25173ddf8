/**
 * @file	Main/Code/Demon.cs
 * @brief	マップ上の魔王モデルを格納するファイル。
 */
using UnityEngine;
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
	////////////////////////////////////////////////////////////////////////////////
	/// @brief	魔王のモデルデータを保持するクラス。
	////////////////////////////////////////////////////////////////////////////////
	public class Demon : _character_demon
	{
		/// <summary>
		/// Set only by make from the bundle's main asset; it stays null if make never runs or gets
		/// a null bundle.
		/// </summary>
		public GameObject mesh;                                     //!< mesh
		public string name = "逆袭的魔王";                        	//!< name
		public string model_name = "battle/rock01";            		//!< 読み込みbundle名
		/// <summary>
		/// Rebuilt in the constructor with one entry per army in the server message, in message
		/// order; updateArmys changes the entries in place.
		/// </summary>
		public List<_character_demon_army> m_armys;
		public List<_character_demon_record> m_records;

		////////////////////////////////////////////////////////////////////////////////
		/// @brief	コンストラクタ
		////////////////////////////////////////////////////////////////////////////////
		public Demon(game.net.data.StoC.Demon d)
		{
			// Fills the inherited demon fields first; both lists are then created fresh, so each
			// Demon owns its own entries.
			base.Set(d.demon);
			// armys
			m_armys = new List<_character_demon_army>();
			foreach(db_character_demon_army a in d.armys)
			{
				_character_demon_army army = new _character_demon_army();
				army.Set(a);
				m_armys.Add(army);
			}
			// records
			m_records = new List<_character_demon_record>();
			foreach(db_character_demon_record r in d.records)
			{
				_character_demon_record record = new _character_demon_record();
				record.Set(r);
				m_records.Add(record);
			}
		}
		
		/// <summary>
		/// For each incoming soldier, the first army with the same location gets its soldier value.
		/// Soldiers with no matching location are ignored. When armies share a location, only the
		/// first one is updated.
		/// </summary>
		public void updateArmys(List<DemonArmySoldier> soldiers)
		{
			foreach(DemonArmySoldier soldier in soldiers)
			{
				foreach(_character_demon_army army in m_armys)
				{
					if(army.location == soldier.location)
					{
						army.soldier = soldier.soldier;
						break;
					}
				}
			}
		}
		
		////////////////////////////////////////////////////////////////////////////////
		/// @brief	メッシュを作る
		////////////////////////////////////////////////////////////////////////////////
		public void make(AssetBundle bundle, Transform parent, __BaseUI parentUI, bool bFriend)
		{
			// A null bundle leaves mesh unset and does not call the Demon_make handler.
			if(bundle == null)
				return;
			mesh = Object.Instantiate(bundle.mainAsset) as GameObject;
			mesh.transform.parent = parent;
			mesh.transform.localScale = new Vector3(6, 6, 6);
			mesh.transform.localEulerAngles = new Vector3 (0, 45, 0);
			// Position is set in world space after parenting, so the result does not depend on
			// where the parent sits.
			mesh.transform.position = new Vector3 (40, 69, 77);
			// DelegateFunc.Demon_make must be assigned before make is called, since invoking a
			// null delegate throws.
			DelegateFunc.Demon_make(mesh, parentUI, this, bFriend);
		}
	}
}
