/*
 * Builds a client-side model of a friend's base from a FriendInfo network message. Every building
 * area template is first turned into a BuildingArea, then the message's buildings, unlocked area
 * ids, monsters and optional demon are layered on top. getIsland searches those areas for an
 * island by id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using game.net.data.StoC;
using UnityEngine;
using game.net.data.CtoS;

namespace Database
{
	public class Friend
	{
		public Friend(FriendInfo fi)
		{
			// Areas are filled from all templates before the unlock loop below, because that loop
			// indexes building_areas directly; an area id with no template would throw
			// KeyNotFoundException.
			Hashtable htBuildingArea = Global.getTemplates("building_area");
			foreach (DictionaryEntry entryBA in htBuildingArea)
			{
				_building_area tBa = entryBA.Value as _building_area;
				this.building_areas[tBa.id] = new BuildingArea(tBa);
			}
			// Needs a template with id 1, or the indexer throws.
			this.curArea = this.building_areas[(1)];
			
			id					= fi.id;
			name				= fi.name;
			icon				= fi.icon;
			level				= (ushort)fi.level;
			isfans				= fi.isfans;
			fans_count			= fi.fans_count;
			flower_count		= fi.flower_count;
			server_sid			= fi.server_sid;
			
			foreach(db_character_building b in fi.buildings)
			{
				// Ids are cast to byte, so any two ids equal modulo 256 land on one key and the
				// later entry replaces the earlier.
				buildings[(byte)b.id]	= new Building(b,true);
			}
			
			foreach(uint iArea in fi.building_areas)
			{
				// Only sets unlocked to true; areas not listed keep the state their BuildingArea
				// constructor gave them.
				building_areas[(byte)iArea].unlocked	= true;
			}
			
			foreach(game.net.data.StoC.BuildingMonster m in fi.building_monsters)
			{
				building_monsters[(byte)m.monster.id] = new BuildingMonster(m);
			}
			
			// The demon is optional, so m_demon stays null when the message has none.
			if(fi.demon!=null)
			{
				m_demon = new Demon(fi.demon);
			}
		}
		public Dictionary<byte, Building> buildings = new Dictionary<byte,Building>();
		public Dictionary<byte, BuildingArea> building_areas = new Dictionary<byte, BuildingArea>();
		public Dictionary<byte, BuildingMonster> building_monsters = new Dictionary<byte,BuildingMonster>();
		public ulong id;
		public string name;
		public uint icon;
		public ushort level;
		public Texture2D texIcon;
		public bool isfans;
		public UInt32 fans_count;
		public UInt32 flower_count;
		public UInt32 server_sid;	
		public BuildingArea curArea;
		public Demon m_demon;
		
		/// <summary>
		/// Returns the first match in dictionary enumeration order, or null if no area holds the
		/// island.
		/// </summary>
		public BuildingIsland getIsland(byte id)
		{
			foreach(BuildingArea area in building_areas.Values)
			{
				if(area.m_islands.ContainsKey(id)) return area.m_islands[id];
			}
			return null;
		}
	}
}
