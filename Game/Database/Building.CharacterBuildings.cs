/*
 * Client-side models for a player's island buildings, monster camps and building quests, each
 * built on a server record or a template row. Building loads its template and product list, and
 * adds its footprint to the island's occupied-cell bitmask through bits. It answers build, produce
 * and harvest timing against TimeUtil.Now and creates its scene objects: makeObject makes the root
 * nodes, makeMesh places the model, and makeMasks lays footprint tiles that setColor tints.
 * BuildingMonster parses placement strings from its template, and BuildingQuest turns quest
 * progress and counts into text and icon names.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using UnityEngine;
using Database;
using game.net;
using game.net.data;

namespace Database
{
	/// <summary>
	/// Adds to the server building record its template, a sorted product list and the Unity objects
	/// drawn for it.
	/// </summary>
	public class Building : _character_building
	{
		/// <summary>
		/// World units per island grid cell; makePos and makeMasks multiply cell offsets by it.
		/// </summary>
		public static readonly float _step = 10f;

		// Template types (_building.type) the capital badges leave out; the capital screen counts the
		// buildable templates the same way, leaving out types 1 and 7.
		public enum TYPE
		{
			RESOURCE = 1,
			TRAP = 7,
		}

		public _building data;
		public BuildingProduct product;
		public List<BuildingProduct> m_products = new List<BuildingProduct>(); // 产品列表
		public Texture2D texIcon;
		public GameObject root;
		public GameObject rootMesh;
		public GameObject mesh;
		/// <summary>
		/// Footprint tiles indexed [column, row], filled by makeMasks; null until then.
		/// </summary>
		public GameObject[,] masks = null;
		/// <summary>
		/// When true, canProduce, isProducing and canHarvest all return false.
		/// </summary>
		public bool notbuild = false;
		public ScenarioSection ssDesc;// 创建前的场景剧情
		
		/// <summary>
		/// Shared parent for every building's root node; while it is null, makeObject creates no
		/// root.
		/// </summary>
		static public GameObject root_buildings;
		
		/// <summary>
		/// Builds from a server record. It looks up the template by idbuilding, wraps each template
		/// product, picks the one whose id matches idproduct as current, and sorts the list. For
		/// the player's own buildings (bFriend false) it ORs the footprint into the island's
		/// buildingBits, so later canBuild and setColor checks see these cells as taken.
		/// </summary>
		public Building(
game.net.data.StoC.db_character_building d,
bool bFriend)
		{
			base.Set(d);
			data = Global.getTemplate("building", idbuilding) as _building;
			foreach (_building_product dproduct in data.m_products)
			{
				BuildingProduct bp = new BuildingProduct(dproduct);
				m_products.Add(bp);
				if (dproduct.id == idproduct)
					product = bp;
			}
			// Cheapest gold first; an equal gold cost falls back to the shorter time.
			m_products.Sort(delegate(BuildingProduct a, BuildingProduct b)
				{
					if (a.gold_consume != b.gold_consume)
						return a.gold_consume.CompareTo(b.gold_consume);
					return a.time.CompareTo(b.time);
				});
			if (bFriend == false)
			{
				BuildingIsland IslandInfo = Global.getIsland(idisland);
				if (IslandInfo != null)
					IslandInfo.buildingBits |= bits;
			}
		}
		
		/// <summary>
		/// Builds an unplaced building straight from a template; idproduct keeps its default value,
		/// and the island mask is left as it is.
		/// </summary>
		public Building(_building d)
		{
			idbuilding = d.id;
			data = d;
			foreach (_building_product dproduct in data.m_products)
			{
				BuildingProduct bp = new BuildingProduct(dproduct);
				m_products.Add(bp);
				if (dproduct.id == idproduct)
					product = bp;
			}
			m_products.Sort(delegate(BuildingProduct a, BuildingProduct b)
				{
					if (a.gold_consume != b.gold_consume)
						return a.gold_consume.CompareTo(b.gold_consume);
					return a.time.CompareTo(b.time);
				});
		}

		/// <summary>
		/// Only a template automatic value of 3 counts; it switches goldConsume and canHarvest to
		/// the fixed one-hour rules.
		/// </summary>
		public bool automatic
		{
			get
			{
				return data.automatic == 3;
			}
		}

		/// <summary>
		/// Footprint as a bitmask over the island grid, with bit index column + row * island.width,
		/// for an area×area square starting at (x, y). Example: x=1, y=0, area=2, width=4 sets bits
		/// 1, 2, 5 and 6, giving 0x66.
		/// </summary>
		public uint bits
		{
			get
			{
				BuildingIsland island = Global.getIsland(idisland);
				uint xi = 0;
				for (int i = 0; i < data.area; i++)
				{
					for (int j = 0; j < data.area; j++)
					{
						// '+' binds tighter than '<<', so the whole cell index is the shift count.
						xi |= (uint)(1 << j + x + (y + i) * island.width);
					}
				}

				return xi;
			}
		}

		/// <summary>
		/// Gold needed to skip ts seconds. Automatic buildings with a product cap ts at 3600 and
		/// pay half the mana that time would produce: ts=7200, mana_output=100, time=600 gives
		/// ceil(3600*100*0.5/600) = 300. Other buildings pay one gold per started 1800 s, so
		/// ts=2000 gives 2. An automatic building with no product, or ts=0, gives 0.
		/// </summary>
		public int goldConsume(int ts)
		{
			int result = 0;

			if (automatic == true)
			{
				// 自动化类型建筑
				if (product != null)
				{
					int nCount = 3600;
					if (ts < nCount)
						nCount = ts;
					// The long cast keeps nCount * mana_output from overflowing int before the
					// float math.
					result = (int)Math.Ceiling(((long)nCount * product.mana_output) * 0.5F / product.time);
				}
			}
			else
			{
				// 传统类型建筑
				result = (int)Math.Ceiling(ts / 1800f);
			}

			return result;
		}

		/// <summary>
		/// Gold that covers a mana cost, half rounded up: 5 mana gives 3.
		/// </summary>
		public int goldmanaConsume(int mana)
		{
			return (int)Math.Ceiling((double)mana / 2);
		}

		/// <summary>
		/// Sets idproduct and looks for it again in m_products; an id with no match leaves product
		/// null, which canProduce reads as idle.
		/// </summary>
		public void setProduct(byte _idproduct)
		{
			idproduct = _idproduct;
			product = null;
			foreach (BuildingProduct bp in m_products)
			{
				if (bp.id == idproduct)
				{
					product = bp;
					break;
				}
			}
		}
		
		/// <summary>
		/// Placement check at (x, y): it needs an island, an unlocked area, the whole footprint
		/// inside width and height, and no overlap with buildingBits. A building whose cells the
		/// first constructor already ORed in fails the overlap test.
		/// </summary>
		public bool canBuild()
		{
			if (idisland == 0)
				return false;
			
			// 检查是否可以在这个岛上建造
			BuildingIsland island = Global.getIsland(idisland);
			BuildingArea area = Global.character_.building_areas[island.idarea];
			if (area.unlocked == false)
				return false;
			// The last covered cell is x + area - 1: x=3, area=2 on width 4 reaches column 4 and
			// is rejected.
			if (x + data.area - 1 >= island.width || y + data.area - 1 >= island.height)
				return false;
			if ((bits & island.buildingBits) != 0)
				return false;
			return true;
		}
		
		/// <summary>
		/// Ready for a new order: construction done, cooldown over, and no product assigned.
		/// </summary>
		public bool canProduce()
		{
			if (notbuild) return false;
			if (build_time > global::TimeUtil.Now || cd_time > global::TimeUtil.Now || product != null)
				return false;
			return true;
		}
		
		/// <summary>
		/// True while construction is done and the current product's time, counted from start_time,
		/// has not run out.
		/// </summary>
		public bool isProducing()
		{
			if (notbuild) return false;
			if (build_time <= global::TimeUtil.Now && product != null && start_time + product.time > global::TimeUtil.Now)
				return true;
			return false;
		}
		
		/// <summary>
		/// Harvest needs a product and enough elapsed time: a flat 3600 s for automatic buildings,
		/// product.time for the others.
		/// </summary>
		public bool canHarvest()
		{
			if (notbuild) return false;
			if (product == null)
				return false;
			if (automatic == true && start_time + 3600 > global::TimeUtil.Now)
				return false;
			if (automatic == false && start_time + product.time > global::TimeUtil.Now)
				return false;
			return true;
		}
		
		/// <summary>
		/// Number of resource kinds (gold, wood, mine, mana) with a positive template cost, from 0
		/// to 4.
		/// </summary>
		public int ConsumeCount
		{
			get
			{
				int result = 0;
				if (data.gold_consume > 0)
					result++;
				if (data.wood_consume > 0)
					result++;
				if (data.mine_consume > 0)
					result++;
				if (data.mana_consume > 0)
					result++;
				
				return result;
			}
		}

		/// <summary>
		/// World position of the footprint centre relative to the island origin p: x=2, area=2
		/// gives p.x + (2 + 1) * 10 = p.x + 30; y is lifted by 0.05.
		/// </summary>
		public Vector3 makePos(Vector3 p)
		{
			Vector3 pos = new Vector3(p.x + (x + data.area / 2.0f) * _step, p.y + 0.05f, p.z + (y + data.area / 2.0f) * _step);
			return pos;
		}
		
		/// <summary>
		/// Tints each footprint tile red, or green when its cell is in an unlocked area, inside the
		/// island and not set in buildingBits, so placement feedback is per cell. Every tile stays
		/// red while idisland is 0.
		/// </summary>
		public void setColor()
		{
			if (masks != null)
				for (int i = 0; i < data.area; i++)
			{
				for (int j = 0; j < data.area; j++)
				{
					if (masks[j, i] != null)
					{
						Color col = new Color(1.0f, 0.0f, 0.0f, 0.5f);
						if (idisland > 0)
						{
							BuildingIsland island = Global.getIsland(idisland);
							BuildingArea area = Global.character_.building_areas[island.idarea];
							if (area.unlocked == true && x + j < island.width && y + i < island.height && (island.buildingBits & 1 << x + j + (y + i) * island.width) == 0)
							{
								col = new Color(0.0f, 1.0f, 0.0f, 0.5f);
							}
						}
						masks[j, i].renderer.material.color = col;
					}
				}
			}
		}
		
		/// <summary>
		/// Does nothing until makeMesh has produced a mesh.
		/// </summary>
		public void playAnim()
		{
			if (mesh == null)
				return;
			global::DelegateFunc.Building_playAnim.Invoke(mesh, this);
		}
		
		/// <summary>
		/// Creates the root and its rootMesh child under root_buildings only once, then rebuilds
		/// the mesh on every call. Without root_buildings, makeMesh finds no rootMesh and places no
		/// new model.
		/// </summary>
		public void makeObject()
		{
			// 建筑物的根节点
			if (root == null && root_buildings != null)
			{
				root = new GameObject();
				root.name = data.name;
				root.transform.parent = root_buildings.transform;
				rootMesh = new GameObject();
				rootMesh.name = "rootMesh";
				rootMesh.transform.parent = root.transform;
			}
			makeMesh();
		}
		
		/// <summary>
		/// Replaces the current mesh. While build_time is nonzero it loads a construction model,
		/// the first one for 1-cell footprints and the second for larger ones; otherwise it loads
		/// the template's model_name. If the asset or rootMesh is missing, the old mesh is still
		/// destroyed and mesh stays null.
		/// </summary>
		public void makeMesh()
		{
			if (mesh != null)
			{
				UnityEngine.Object.Destroy(mesh);
				mesh = null;
			}
			WebAssetsManager assetManager = GameObject.Find("/AssetManager").GetComponent<WebAssetsManager>();
			AssetBundle modelAsset;
			if (build_time > 0)
			{
				if (data.area == 1)
					modelAsset = assetManager.GetAsset("capital0/zc_jianzao01");
				else
					modelAsset = assetManager.GetAsset("capital0/zc_jianzao02");
			}
			else
				modelAsset = assetManager.GetAsset(data.model_name);
			if (modelAsset != null && rootMesh != null)
			{
				// Rotation is zeroed before the model is parented so it attaches unrotated; the
				// stored angle is applied below.
				rootMesh.transform.eulerAngles = new Vector3(0, 0, 0);
				mesh = UnityEngine.Object.Instantiate(modelAsset.mainAsset) as GameObject;
				mesh.transform.parent = rootMesh.transform;
				BuildingIsland _Island = Global.getIsland(this.idisland);
				if (_Island != null)
					root.transform.position = makePos(_Island.pos);
				// Type 1 (RESOURCE) keeps the asset's own local offset; every other type sits at
				// the rootMesh origin.
				if (this.data.type != 1)
					mesh.transform.localPosition = Vector3.zero;
				// rotation is a byte where 255 is a full turn: 64 gives about 90.4 degrees.
				rootMesh.transform.eulerAngles = new Vector3(0, (360 * this.rotation) / 255f, 0);
				DelegateFunc.Building_makeMesh.Invoke(mesh, this);
				BaseAsset.SetLayerRecursively(mesh, 10);
			}
		}
		
		/// <summary>
		/// Creates one flat box tile per footprint cell under root, so root must already exist,
		/// centred on the footprint, then recolours them with setColor. Area 0 creates no tiles and
		/// leaves masks as it was.
		/// </summary>
		public void makeMasks()
		{
			WebAssetsManager assetManager = GameObject.Find("/AssetManager").GetComponent<WebAssetsManager>();

			if (data.area > 0)
				masks = new GameObject[data.area, data.area];
			for (int i = 0; i < data.area; i++)
			{
				for (int j = 0; j < data.area; j++)
				{
					GameObject gobj = UnityEngine.Object.Instantiate(assetManager.GetAsset("capital0/box").mainAsset) as GameObject;
					gobj.transform.parent = root.transform;
					// Centres the grid on the footprint: for area 3 the offsets along each axis
					// are -10, 0 and 10.
					gobj.transform.localPosition = new Vector3((j - (data.area - 1) / 2.0f) * _step, 0, (i - (data.area - 1) / 2.0f) * _step);
					gobj.transform.localScale = new Vector3(_step, 0.01f, _step);
					gobj.renderer.material.color = new Color(0.0f, 1.0f, 0.0f, 0.5f);
					masks[j, i] = gobj;
				}
			}
			setColor();
		}
		
		
		/// <summary>
		/// Tests the model's collider first, then each footprint tile; on a miss, hit is a default
		/// value.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hit, float dist)
		{
			if (mesh != null && mesh.collider != null && mesh.collider.Raycast(ray, out hit, dist))
				return true;
			if (masks != null)
				for (int i = 0; i < data.area; i++)
			{
				for (int j = 0; j < data.area; j++)
				{
					if (masks[j, i] != null && masks[j, i].collider != null && masks[j, i].collider.Raycast(ray, out hit, dist))
						return true;
				}
			}
			
			hit = new RaycastHit();
			return false;
		}
	}
	
	/// <summary>
	/// A monster camp built from a server record, with its difficulty-type and monster templates
	/// and its armies.
	/// </summary>
	public class BuildingMonster : _character_building_monster
	{
		public _building_monster_type type;
		public _building_monster data;
		public Vector3 pos;
		public Vector3 rot;
		public GameObject mesh;
		public List<_character_building_monster_army> m_armys = new List<_character_building_monster_army>();
		public string killer_name;

		public BuildingMonster(game.net.data.StoC.BuildingMonster d)
		{
			base.Set(d.monster);
			killer_name = d.killer_name;
			// Display data comes from the difficulty template: model_name and name below read
			// type, not data.
			type = Global.getTemplate("building_monster_type", difficulty) as _building_monster_type;
			data = Global.getTemplate("building_monster", id) as _building_monster;
			// position and rotation are 'x,y,z' strings parsed with the invariant culture, so '.'
			// is the decimal point; an empty string leaves the vector at zero.
			if (data.position.Length > 0)
			{
				string[] posStr = data.position.Split(',');
				pos.x = float.Parse(posStr[0], CultureInfo.InvariantCulture);
				pos.y = float.Parse(posStr[1], CultureInfo.InvariantCulture);
				pos.z = float.Parse(posStr[2], CultureInfo.InvariantCulture);
			}
			if (data.rotation.Length > 0)
			{
				string[] rotStr = data.rotation.Split(',');
				rot.x = float.Parse(rotStr[0], CultureInfo.InvariantCulture);
				rot.y = float.Parse(rotStr[1], CultureInfo.InvariantCulture);
				rot.z = float.Parse(rotStr[2], CultureInfo.InvariantCulture);
			}

			// Copies each army record into its own object, in server order.
			foreach (var army in d.armys)
			{
				_character_building_monster_army _army = new _character_building_monster_army();
				_army.Set(army);
				this.m_armys.Add(_army);
			}
		}
		
		public string model_name
		{
			get
			{
				return type.model_name;
			}
		}
		
		public string name
		{
			get
			{
				return type.name;
			}
		}
	};

	/// <summary>
	/// A building quest: progress 0 asks to build data.idbuilding, and progress 1 asks to produce
	/// up to three products in turn.
	/// </summary>
	public class BuildingQuest : _character_building_quest
	{
		public _building_quest data;
		public float m_fNewTime = 0.0f;
		public bool m_bRemoving = false;
		public bool m_bRemoved = false;
		public Texture2D[] texIcons = new Texture2D[4];
		
		public BuildingQuest(game.net.data.StoC.db_character_building_quest d)
		{
			this.Set(d);
			data= Global.getTemplate("building_quest", id) as _building_quest;
		}
		
		/// <summary>
		/// Task text for the current step. At progress 1 it shows the first product still short of
		/// its target: a target of 5 with count1 at 2 ends in '2/5'. Any other progress, or all
		/// targets met, gives an empty string.
		/// </summary>
		public string Message
		{
			get
			{
				if (this.progress == 0)
				{
					_building building = Global.getTemplate("building", data.idbuilding) as _building;
					return "建造一座" + building.name;
				}
				else if (this.progress == 1)
				{
					if (this.count1 < data.idproduct1_count)
					{
						_building_product building_product = Global.getTemplate("building_product", data.idproduct1) as _building_product;
						return "生产" + data.idproduct1_count + "个" + building_product.name + "    " + count1 + "/" + data.idproduct1_count;
					}
					else if (this.count2 < data.idproduct2_count)
					{
						_building_product building_product = Global.getTemplate("building_product", data.idproduct2) as _building_product;
						return "生产" + data.idproduct2_count + "个" + building_product.name + "    " + count2 + "/" + data.idproduct2_count;
					}
					else if (this.count3 < data.idproduct3_count)
					{
						_building_product building_product = Global.getTemplate("building_product", data.idproduct3) as _building_product;
						return "生产" + data.idproduct3_count + "个" + building_product.name + "    " + count3 + "/" + data.idproduct3_count;
					}
				}
				return string.Empty;
			}
		}
		
		/// <summary>
		/// Picks from texIcons by the same rules as Message and falls back to slot 1 when no case
		/// matches.
		/// </summary>
		public Texture2D Icon
		{
			get
			{
				if (this.progress == 0)
				{
					return texIcons[0];
				}
				else if (this.progress == 1)
				{
					if (this.count1 < data.idproduct1_count)
					{
						return texIcons[1];
					}
					else if (this.count2 < data.idproduct2_count)
					{
						return texIcons[2];
					}
					else if (this.count3 < data.idproduct3_count)
					{
						return texIcons[3];
					}
				}
				return texIcons[1];
			}
		}

		/// <summary>
		/// Unlike Message, this maps progress 2 and 3 straight to products 2 and 3. Names are
		/// 'building' or 'product' plus the template icon, or empty when the template is missing.
		/// </summary>
		public string IconName
		{
			get
			{
				if (this.progress == 0)
				{
					_building building = Global.getTemplate("building", data.idbuilding) as _building;
					if (building != null)
					{
						return "building" + building.icon;
					}
				}
				else if (this.progress == 1)
				{
					_building_product building_product1 = Global.getTemplate("building_product", data.idproduct1) as _building_product;
					if (building_product1 != null)
					{
						return "product" + building_product1.icon;
					}
				}
				else if (this.progress == 2)
				{
					_building_product building_product2 = Global.getTemplate("building_product", data.idproduct2) as _building_product;
					if (building_product2 != null)
					{
						return "product" + building_product2.icon;
					}
				}
				else if (this.progress == 3)
				{
					_building_product building_product3 = Global.getTemplate("building_product", data.idproduct3) as _building_product;
					if (building_product3 != null)
					{
						return "product" + building_product3.icon;
					}
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Same mapping as IconName, chosen by an explicit index from 0 to 3.
		/// </summary>
		public string getIconName(byte idx)
		{
			if (idx == 0)
			{
				_building building = Global.getTemplate("building", data.idbuilding) as _building;
				if (building != null)
				{
					return "building" + building.icon;
				}
			}
			else if (idx == 1)
			{
				_building_product building_product1 = Global.getTemplate("building_product", data.idproduct1) as _building_product;
				if (building_product1 != null)
				{
					return "product" + building_product1.icon;
				}
			}
			else if (idx == 2)
			{
				_building_product building_product2 = Global.getTemplate("building_product", data.idproduct2) as _building_product;
				if (building_product2 != null)
				{
					return "product" + building_product2.icon;
				}
			}
			else if (idx == 3)
			{
				_building_product building_product3 = Global.getTemplate("building_product", data.idproduct3) as _building_product;
				if (building_product3 != null)
				{
					return "product" + building_product3.icon;
				}
			}
			return string.Empty;
		}

		public void progressQuest()
		{
			// Sets m_fNewTime to a fixed 10.
			m_fNewTime = 10.0f;
		}

		/// <summary>
		/// True only at progress 1 when every count equals its target exactly; it reads the
		/// template again by id instead of using data.
		/// </summary>
		public bool checkQuest()
		{
			if(progress != 1)
				return false;

			_building_quest dQuest = Global.getTemplate("building_quest", id) as _building_quest;
			if(count1 == dQuest.idproduct1_count && count2 == dQuest.idproduct2_count && count3 == dQuest.idproduct3_count)
			{
				return true;
			}
			return false;
		}
	}
}
