/*
 * Holds the game's data tables in static Hashtables and moves them to and from disk in two
 * formats: BinaryFormatter snapshots of whole table sets, and protobuf files read and written
 * through ProtoBuf's Serializer. Global maps a table name to a Hashtable of rows keyed by id, and
 * GlobalCreate holds a separate set of create tables; the get helpers read both. loadProto
 * deserializes three protobuf blobs, has DBProtoLoader.proto_2_db rebuild Global from them, then
 * runs post_load. post_load links child rows into their parent rows, resolves scenario references,
 * drops the child tables and moves the create data into GlobalCreate. Because all state is static,
 * each load replaces what every caller sees.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ProtoBuf;
using game.net.data.StoC;

namespace Database
{
    /// <summary>
    /// Static-only container with no instance state, so every method reads and writes the shared
    /// fields below.
    /// </summary>
    public class db_loader
    {
        /// <summary>
        /// Table name to Hashtable of rows, rows keyed by id; replaced wholesale by load and by
        /// loadProto, then reshaped in place by post_load.
        /// </summary>
        public static Hashtable Global = new Hashtable();
        /// <summary>
        /// Separate table set for create_events, create_names and texts; its contents come from
        /// whichever of loadCreate, loadCreateProto or the end of post_load ran last.
        /// </summary>
        public static Hashtable GlobalCreate = new Hashtable();
        /// <summary>
        /// Source objects for saveProto only; loadProto does not assign these three and hands its
        /// results to DBProtoLoader instead.
        /// </summary>
        public static db_templates1 GlobalProto1 = new db_templates1();
        public static db_templates2 GlobalProto2 = new db_templates2();
        public static db_templates3 GlobalProto3 = new db_templates3();
        /// <summary>
        /// Protobuf form of GlobalCreate; saveCreateProto appends to its lists and loadCreateProto
        /// replaces it with the deserialized copy.
        /// </summary>
        public static db_creates GlobalCreateProto = new db_creates();
        /// <summary>
        /// Writes the whole Global table set as one BinaryFormatter graph; FileMode.Create
        /// truncates an existing file, and every object reachable from Global must be serializable
        /// or Serialize throws.
        /// </summary>
        public static void save(string filename)
        {
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            formatter.Serialize(stream, Global);
            stream.Close();
        }
        /// <summary>
        /// Replaces Global with the deserialized graph in one assignment; unlike loadProto it does
        /// not call post_load, so the tables come back in the shape they had when saved.
        /// </summary>
        public static void load(byte[] bytes)
        {
            MemoryStream stream = new MemoryStream(bytes);
            if (stream != null)
            {
                IFormatter formatter = new BinaryFormatter();
                Global = (Hashtable)formatter.Deserialize(stream);
                stream.Close();
            }
        }
        /// <summary>
        /// Writes three files by appending 1, 2 and 3 plus .bytes to the given prefix, so "db"
        /// gives db1.bytes, db2.bytes and db3.bytes; loadProto expects the same three blobs in that
        /// order.
        /// </summary>
        public static void saveProto(string filename)
        {
            //save 1
            Stream stream11 = new FileStream(filename + "1.bytes", FileMode.Create, FileAccess.Write, FileShare.None);
            Serializer.Serialize(stream11, GlobalProto1);
            stream11.Close();
            //save 2
            Stream stream12 = new FileStream(filename + "2.bytes", FileMode.Create, FileAccess.Write, FileShare.None);
            Serializer.Serialize(stream12, GlobalProto2);
            stream12.Close();
            //save 3
            Stream stream13 = new FileStream(filename + "3.bytes", FileMode.Create, FileAccess.Write, FileShare.None);
            Serializer.Serialize(stream13, GlobalProto3);
            stream13.Close();
        }
        /// <summary>
        /// bytes must hold at least three entries, with index 0 to 2 matching templates 1 to 3. The
        /// three DBProtoLoader fields are assigned before proto_2_db is called, and post_load runs
        /// only after proto_2_db has assigned Global through its out parameter.
        /// </summary>
        public static void loadProto(List<byte[]> bytes)
        {
            //load  1
            MemoryStream stream11 = new MemoryStream(bytes[0]);
            if (stream11 != null)
            {
                DBProtoLoader._dts1 = Serializer.Deserialize<db_templates1>(stream11);
                stream11.Close();
            }
            //load  2
            MemoryStream stream12 = new MemoryStream(bytes[1]);
            if (stream12 != null)
            {
                DBProtoLoader._dts2 = Serializer.Deserialize<db_templates2>(stream12);
                stream12.Close();
            }
            //load  3
            MemoryStream stream13 = new MemoryStream(bytes[2]);
            if (stream13 != null)
            {
                DBProtoLoader._dts3 = Serializer.Deserialize<db_templates3>(stream13);
                stream13.Close();
            }

            // The out argument replaces the static Global reference outright, so a Hashtable a
            // caller took from getTable before this call no longer belongs to Global.
            DBProtoLoader.proto_2_db(out Global);
            post_load();
        }
        /// <summary>
        /// Returns null both for an unknown name and for a value that is not a Hashtable, since the
        /// as cast yields null.
        /// </summary>
        public static Hashtable getTable(string table_name)
        {
            if (Global.ContainsKey(table_name))
            {
                return Global[table_name] as Hashtable;
            }
            return null;
        }
        /// <summary>
        /// The id is boxed as uint, and Hashtable compares boxed keys by type as well as value, so
        /// rows stored under a byte or ushort key with the same number are not found; a missing
        /// table or id gives null.
        /// </summary>
        public static object getObject(string table_name, uint id)
        {
            if (Global.ContainsKey(table_name) && (Global[table_name] as Hashtable).ContainsKey(id))
            {
                return (Global[table_name] as Hashtable)[id];
            }
            return null;
        }
        /// <summary>
        /// Same BinaryFormatter snapshot as save, but of GlobalCreate.
        /// </summary>
        public static void saveCreate(string filename)
        {
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            formatter.Serialize(stream, GlobalCreate);
            stream.Close();
        }
        /// <summary>
        /// Replaces GlobalCreate as a whole, discarding any tables post_load copied into it
        /// earlier.
        /// </summary>
        public static void loadCreate(byte[] bytes)
        {
            MemoryStream stream = new MemoryStream(bytes);
            if (stream != null)
            {
                IFormatter formatter = new BinaryFormatter();
                GlobalCreate = (Hashtable)formatter.Deserialize(stream);
                stream.Close();
            }
        }
        /// <summary>
        /// Converts each row of the three create tables into its protobuf message through the row's
        /// Get method, then writes GlobalCreateProto to one file. The lists are appended to and
        /// never cleared, so a second call writes every row twice. All three tables must be
        /// present, since a missing one makes the foreach run over null.
        /// </summary>
        public static void saveCreateProto(string filename)
        {
            // Hashtable enumeration order is not defined, so the order of entries in the saved
            // lists can differ between runs.
            foreach (DictionaryEntry kv in GlobalCreate["create_events"] as Hashtable)
            {
                _create_events t = kv.Value as _create_events;
                db_create_events v = new db_create_events();
                t.Get(ref v);
                GlobalCreateProto.create_events.Add(v);
            }
            foreach (DictionaryEntry kv in GlobalCreate["create_names"] as Hashtable)
            {
                _create_names t = kv.Value as _create_names;
                db_create_names v = new db_create_names();
                t.Get(ref v);
                GlobalCreateProto.create_names.Add(v);
            }
            foreach (DictionaryEntry kv in GlobalCreate["texts"] as Hashtable)
            {
                _text t = kv.Value as _text;
                db_text v = new db_text();
                t.Get(ref v);
                GlobalCreateProto.texts.Add(v);
            }

            Stream stream1 = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            Serializer.Serialize(stream1, GlobalCreateProto);
            stream1.Close();
        }
        /// <summary>
        /// Deserializes the protobuf create data and rebuilds the three GlobalCreate tables from
        /// it, each row built with Set and keyed by its id; a later row with the same id overwrites
        /// an earlier one, and other GlobalCreate tables are left as they were.
        /// </summary>
        public static void loadCreateProto(byte[] bytes)
        {
            MemoryStream stream = new MemoryStream(bytes);
            if (stream != null)
            {
                // GlobalCreateProto is replaced here, so rows appended by an earlier
                // saveCreateProto are dropped.
                GlobalCreateProto = Serializer.Deserialize<db_creates>(stream);

                Hashtable t = new Hashtable();
                foreach (db_create_events v in GlobalCreateProto.create_events)
                {
                    _create_events o = new _create_events();
                    o.Set(v);
                    // The uint cast makes the boxed key match the uint lookups in getObjectCreate.
                    t[(uint)o.id] = o;
                }
                GlobalCreate["create_events"] = t;

                {
                    Hashtable t2 = new Hashtable();
                    foreach (db_create_names v in GlobalCreateProto.create_names)
                    {
                        _create_names o = new _create_names();
                        o.Set(v);
                        t2[(uint)o.id] = o;
                    }
                    GlobalCreate["create_names"] = t2;
                }

                {
                    Hashtable t3 = new Hashtable();
                    foreach (db_text v in GlobalCreateProto.texts)
                    {
                        _text o = new _text();
                        o.Set(v);
                        // No cast here: the key keeps the type of id, and getObjectCreate finds it
                        // only when that type is uint.
                        t3[o.id] = o;
                    }
                    GlobalCreate["texts"] = t3;
                }

                stream.Close();
            }
        }
        /// <summary>
        /// Null when the name is unknown or the value is not a Hashtable, as in getTable.
        /// </summary>
        public static Hashtable getTableCreate(string table_name)
        {
            if (GlobalCreate.ContainsKey(table_name))
            {
                return GlobalCreate[table_name] as Hashtable;
            }
            return null;
        }
        /// <summary>
        /// Same boxed-uint key rule as getObject, applied to GlobalCreate.
        /// </summary>
        public static object getObjectCreate(string table_name, uint id)
        {
            if (GlobalCreate.ContainsKey(table_name) && (GlobalCreate[table_name] as Hashtable).ContainsKey(id))
            {
                return (GlobalCreate[table_name] as Hashtable)[id];
            }
            return null;
        }
        /// <summary>
        /// Turns the flat tables in Global into linked objects: each section walks a child table
        /// and adds each row to a list or map on its parent, found by the parent id. Children whose
        /// parent id is absent are skipped without error. Every table named here must exist, since
        /// a missing one gives null and the foreach over it throws. Sections run in a fixed order
        /// because later ones read what earlier ones built. Global.Add for text_names throws if
        /// that key exists, so this runs once per freshly built Global.
        /// </summary>
        public static void post_load()
        {
            // activity_treasure
            Hashtable t1 = Global["activity_treasure"] as Hashtable;
            Hashtable t0 = Global["activity_reward"] as Hashtable;
            foreach (DictionaryEntry kv in t1)
            {
                _activity_treasure v = kv.Value as _activity_treasure;
                // The uint cast matters because Hashtable matches a boxed key only when type and
                // value are equal, so an int or ushort id would miss a table keyed by uint;
                // sections without a cast rely on the id field already having the key's type.
                if (t0.ContainsKey((uint)v.idactivity_reward))
                {
                    _activity_reward v2 = t0[(uint)v.idactivity_reward] as _activity_reward;
                    v2.m_treasures.Add(v);
                }
            }

            // battle_buffer_effect, battle_buffer
            Hashtable t3 = Global["battle_buffer_effect"] as Hashtable;
            Hashtable t4 = Global["battle_buffer"] as Hashtable;
            foreach (DictionaryEntry kv in t3)
            {
                _battle_buffer_effect v = kv.Value as _battle_buffer_effect;
                if (t4.ContainsKey(v.idbuffer))
                {
                    _battle_buffer v2 = t4[v.idbuffer] as _battle_buffer;
                    v2.m_effects.Add(v);
                }
            }

            // building_interact_drop, building
            Hashtable t5 = Global["building_interact_drop"] as Hashtable;
            Hashtable t6 = Global["building"] as Hashtable;
            foreach (DictionaryEntry kv in t5)
            {
                _building_interact_drop v = kv.Value as _building_interact_drop;
                if (t6.ContainsKey((uint)v.idbuilding))
                {
                    _building v2 = t6[(uint)v.idbuilding] as _building;
                    v2.m_drops.Add(v);
                }
            }

            // building_island, building_area
            Hashtable t7 = Global["building_island"] as Hashtable;
            Hashtable t8 = Global["building_area"] as Hashtable;
            foreach (DictionaryEntry kv in t7)
            {
                _building_island v = kv.Value as _building_island;
                if (t8.ContainsKey((uint)v.idarea))
                {
                    _building_area v2 = t8[(uint)v.idarea] as _building_area;
                    v2.m_islands.Add(v);
                }
            }

            // building_product, building
            Hashtable t9 = Global["building_product"] as Hashtable;
            // building is fetched again, so t10 and t6 are the same table and drops and products
            // end up on the same building objects.
            Hashtable t10 = Global["building"] as Hashtable;
            foreach (DictionaryEntry kv in t9)
            {
                _building_product v = kv.Value as _building_product;
                if (t10.ContainsKey((uint)v.idbuilding))
                {
                    _building v2 = t10[(uint)v.idbuilding] as _building;
                    v2.m_products.Add(v);
                }
            }

            // campaign, campaign_copy
            Hashtable t11 = Global["campaign"] as Hashtable;
            Hashtable t12 = Global["campaign_copy"] as Hashtable;
            foreach (DictionaryEntry kv in t11)
            {
                _campaign v = kv.Value as _campaign;
                if (t12.ContainsKey((uint)v.id))
                {
                    // A campaign gets the campaign_copy row with its own id as m_copy; when none
                    // exists m_copy is left unset.
                    v.m_copy = t12[(uint)v.id] as _campaign_copy;
                }
                // The length check skips empty strings, since Split on "" yields one empty item
                // that ushort.Parse would reject. "3,5" yields 3 and 5, while a value over 65535
                // or non-numeric text throws.
                if (v.next_campaigns.Length > 0)
                {
                    string[] vals = v.next_campaigns.Split(',');
                    for (int i = 0; i < vals.Length; i++)
                    {
                        v.m_next_campaigns.Add(ushort.Parse(vals[i]));
                    }
                }
            }

            // campaign_troop, campaign
            Hashtable t13 = Global["campaign_troop"] as Hashtable;
            // t11 is reused below as the campaign table; troops must be placed in m_troops here
            // before the army, condition, drop and scenario sections look them up.
            foreach (DictionaryEntry kv in t13)
            {
                _campaign_troop v = kv.Value as _campaign_troop;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    // A repeated troop id in the same campaign overwrites the earlier one. Only
                    // troops flagged start seed m_troopsArray; the final pass below extends it
                    // through next_troops.
                    v2.m_troops[v.idtroop] = v;
                    if (v.start) v2.m_troopsArray.Add(v.idtroop);
                }
                // The next lists are parsed even when the parent campaign is missing. Each item
                // must fit a byte, so "2,3" gives 2 and 3, while "300" throws OverflowException.
                if (v.next_troops.Length > 0)
                {
                    string[] vals = v.next_troops.Split(',');
                    for (int i = 0; i < vals.Length; i++)
                    {
                        v.m_next_troops.Add(byte.Parse(vals[i]));
                    }
                }
                if (v.next_visibles.Length > 0)
                {
                    string[] vals = v.next_visibles.Split(',');
                    for (int i = 0; i < vals.Length; i++)
                    {
                        v.m_next_visibles.Add(byte.Parse(vals[i]));
                    }
                }
                if (v.next_signs.Length > 0)
                {
                    string[] vals = v.next_signs.Split(',');
                    for (int i = 0; i < vals.Length; i++)
                    {
                        v.m_next_signs.Add(byte.Parse(vals[i]));
                    }
                }
            }

            // campaign_chest, campaign
            Hashtable t14 = Global["campaign_chest"] as Hashtable;
            foreach (DictionaryEntry kv in t14)
            {
                _campaign_chest v = kv.Value as _campaign_chest;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    // Keyed by chest id so the chest scenario pass can find it; a repeated id
                    // replaces the earlier chest.
                    v2.m_chests[v.idchest] = v;
                }
            }

            // campaign_drop, campaign
            Hashtable t15 = Global["campaign_drop"] as Hashtable;
            foreach (DictionaryEntry kv in t15)
            {
                _campaign_drop v = kv.Value as _campaign_drop;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    v2.m_drops.Add(v);
                }
            }

            // campaign_festival, campaign
            Hashtable t16 = Global["campaign_festival"] as Hashtable;
            foreach (DictionaryEntry kv in t16)
            {
                _campaign_festival v = kv.Value as _campaign_festival;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    v2.m_fests.Add(v);
                }
            }

            // campaign_sign, campaign
            Hashtable t17 = Global["campaign_sign"] as Hashtable;
            foreach (DictionaryEntry kv in t17)
            {
                _campaign_sign v = kv.Value as _campaign_sign;
                if (t11.ContainsKey(v.idcampaign))
                {
                    _campaign v2 = t11[v.idcampaign] as _campaign;
                    v2.m_signs[v.idsign] = v;
                }
            }

            // campaign_troop_army, campaign_troop, campaign
            Hashtable t18 = Global["campaign_troop_army"] as Hashtable;
            Hashtable t19 = Global["army"] as Hashtable;
            foreach (DictionaryEntry kv in t18)
            {
                // Each army row is appended to its troop, and a captain row also copies the army's
                // icon onto the troop, so with several captains the one enumerated last sets it;
                // rows whose troop is not in the campaign are dropped.
                _campaign_troop_army v = kv.Value as _campaign_troop_army;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    if (v2.m_troops.ContainsKey(v.idtroop))
                    {
                        (v2.m_troops[v.idtroop] as _campaign_troop).m_armys.Add(v);
                        // icon
                        if (v.captain && t19.Contains(v.idarmy))
                        {
                            (v2.m_troops[v.idtroop] as _campaign_troop).icon = (t19[v.idarmy] as _army).icon;
                        }
                    }
                }
            }

            // campaign_troop_condition, campaign_troop, campaign
            Hashtable t20 = Global["campaign_troop_condition"] as Hashtable;
            foreach (DictionaryEntry kv in t20)
            {
                _campaign_troop_condition v = kv.Value as _campaign_troop_condition;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    if (v2.m_troops.ContainsKey(v.idtroop))
                    {
                        (v2.m_troops[v.idtroop] as _campaign_troop).m_conds.Add(v);
                    }
                }
            }

            // campaign_troop_drop, campaign_troop, campaign
            Hashtable t21 = Global["campaign_troop_drop"] as Hashtable;
            foreach (DictionaryEntry kv in t21)
            {
                _campaign_troop_drop v = kv.Value as _campaign_troop_drop;
                if (t11.ContainsKey((uint)v.idcampaign))
                {
                    _campaign v2 = t11[(uint)v.idcampaign] as _campaign;
                    if (v2.m_troops.ContainsKey(v.idtroop))
                    {
                        (v2.m_troops[v.idtroop] as _campaign_troop).m_drops.Add(v);
                    }
                }
            }

            // campaign_copy_category, campaign_copy
            Hashtable t22 = Global["campaign_copy_category"] as Hashtable;
            // Categories must be attached before copy troops, and copy troops before their armies,
            // because each deeper section finds its parent through the map filled by the section
            // before it.
            foreach (DictionaryEntry kv in t22)
            {
                _campaign_copy_category v = kv.Value as _campaign_copy_category;
                if (t12.ContainsKey((uint)v.idcampaign))
                {
                    _campaign_copy v2 = t12[(uint)v.idcampaign] as _campaign_copy;
                    v2.m_categorys[v.idcategory] = v;
                }
            }

            // campaign_copy_troop, campaign_copy
            Hashtable t23 = Global["campaign_copy_troop"] as Hashtable;
            foreach (DictionaryEntry kv in t23)
            {
                _campaign_copy_troop v = kv.Value as _campaign_copy_troop;
                if (t12.ContainsKey((uint)v.idcampaign))
                {
                    _campaign_copy v2 = t12[(uint)v.idcampaign] as _campaign_copy;
                    if (v2.m_categorys.ContainsKey(v.idcategory))
                    {
                        (v2.m_categorys[v.idcategory] as _campaign_copy_category).m_troops[v.idtroop] = v;
                    }
                }
            }

            // campaign_copy_troop_army, campaign_copy_category, campaign_copy
            Hashtable t24 = Global["campaign_copy_troop_army"] as Hashtable;
            foreach (DictionaryEntry kv in t24)
            {
                _campaign_copy_troop_army v = kv.Value as _campaign_copy_troop_army;
                if (t12.ContainsKey((uint)v.idcampaign))
                {
                    _campaign_copy v2 = t12[(uint)v.idcampaign] as _campaign_copy;
                    if (v2.m_categorys.ContainsKey(v.idcategory))
                    {
                        _campaign_copy_category v3 = v2.m_categorys[v.idcategory] as _campaign_copy_category;
                        if (v3.m_troops.ContainsKey(v.idtroop))
                        {
                            (v3.m_troops[v.idtroop] as _campaign_copy_troop).m_armys.Add(v);
                        }
                    }
                }
            }

            // nation_city_neighbor, nation_city_template
            Hashtable t25 = Global["nation_city_neighbor"] as Hashtable;
            Hashtable t26 = Global["nation_city_template"] as Hashtable;
            foreach (DictionaryEntry kv in t25)
            {
                _nation_city_neighbor v = kv.Value as _nation_city_neighbor;
                // One neighbor row is added to both of its cities, so two lists share it; a row
                // that names the same city twice, or a city not in the template table, links
                // nothing.
                if (v.idcity_left != v.idcity_right && t26.ContainsKey(v.idcity_left) && t26.ContainsKey(v.idcity_right))
                {
                    (t26[v.idcity_left] as _nation_city_template).m_neighbors.Add(v);
                    (t26[v.idcity_right] as _nation_city_template).m_neighbors.Add(v);
                }
            }
            foreach (DictionaryEntry kv in t26)
            {
                _nation_city_template v = kv.Value as _nation_city_template;
                // Sorting by id gives each neighbor list a fixed order, since the lists were
                // filled in Hashtable enumeration order, which is not defined.
                v.m_neighbors.Sort((_nation_city_neighbor a, _nation_city_neighbor b) => { return a.id.CompareTo(b.id); });
            }

            // gem_grow
            Hashtable t27 = Global["gem_grow"] as Hashtable;
            foreach (DictionaryEntry kv in t27)
            {
                _gem_grow v = kv.Value as _gem_grow;
                // Copies grow1 to grow10 into slots 0 to 9, so m_growValues must already hold at
                // least ten elements.
                v.m_growValues[0] = v.grow1;
                v.m_growValues[1] = v.grow2;
                v.m_growValues[2] = v.grow3;
                v.m_growValues[3] = v.grow4;
                v.m_growValues[4] = v.grow5;
                v.m_growValues[5] = v.grow6;
                v.m_growValues[6] = v.grow7;
                v.m_growValues[7] = v.grow8;
                v.m_growValues[8] = v.grow9;
                v.m_growValues[9] = v.grow10;
            }

            // general_upgrade, general_template
            Hashtable t28 = Global["general_upgrade"] as Hashtable;
            Hashtable t29 = Global["general_template"] as Hashtable;
            foreach (DictionaryEntry kv in t28)
            {
                _general_upgrade v = kv.Value as _general_upgrade;
                if (t29.ContainsKey((uint)v.gen_id))
                {
                    _general_template v2 = t29[(uint)v.gen_id] as _general_template;
                    // Keyed by level, so the upgrade row with gen_lv 3 sits at m_upgrades[3]; a
                    // repeated level for one general overwrites the earlier row.
                    v2.m_upgrades[v.gen_lv] = v;
                }
            }

            // gift_template_bonus, gift_template
            Hashtable t30 = Global["gift_template_bonus"] as Hashtable;
            Hashtable t31 = Global["gift_template"] as Hashtable;
            foreach (DictionaryEntry kv in t30)
            {
                _gift_template_bonus v = kv.Value as _gift_template_bonus;
                if (t31.ContainsKey(v.idgift_template))
                {
                    _gift_template v2 = t31[v.idgift_template] as _gift_template;
                    v2.m_bonuses.Add(v);
                }
            }

            // guild_campaign_boss, guild_campaign
            Hashtable t32 = Global["guild_campaign_boss"] as Hashtable;
            Hashtable t33 = Global["guild_campaign"] as Hashtable;
            foreach (DictionaryEntry kv in t32)
            {
                _guild_campaign_boss v = kv.Value as _guild_campaign_boss;
                if (t33.ContainsKey((uint)v.idguild_campaign))
                {
                    _guild_campaign v2 = t33[(uint)v.idguild_campaign] as _guild_campaign;
                    // Keyed by boss id; with a repeated boss id in one guild campaign, the row
                    // enumerated last is kept.
                    v2.m_bosses[v.idboss] = v;
                }
            }

            // guild_shop_bonus, guild_shop
            Hashtable t34 = Global["guild_shop_bonus"] as Hashtable;
            Hashtable t35 = Global["guild_shop"] as Hashtable;
            foreach (DictionaryEntry kv in t34)
            {
                _guild_shop_bonus v = kv.Value as _guild_shop_bonus;
                if (t35.ContainsKey((uint)v.idguild_shop))
                {
                    _guild_shop v2 = t35[(uint)v.idguild_shop] as _guild_shop;
                    v2.m_bonuses.Add(v);
                }
            }

            // heaven_campaign, heaven
            Hashtable t36 = Global["heaven_campaign"] as Hashtable;
            Hashtable t37 = Global["heaven"] as Hashtable;
            foreach (DictionaryEntry kv in t36)
            {
                _heaven_campaign v = kv.Value as _heaven_campaign;
                if (t37.ContainsKey((uint)v.idheaven))
                {
                    _heaven v2 = t37[(uint)v.idheaven] as _heaven;
                    v2.m_campaigns.Add(v);
                }
            }

            // heaven_drop, heaven
            Hashtable t38 = Global["heaven_drop"] as Hashtable;
            foreach (DictionaryEntry kv in t38)
            {
                _heaven_drop v = kv.Value as _heaven_drop;
                if (t37.ContainsKey((uint)v.idheaven))
                {
                    _heaven v2 = t37[(uint)v.idheaven] as _heaven;
                    v2.m_drops.Add(v);
                }
            }

            // quest_reward, quest
            Hashtable t39 = Global["quest_reward"] as Hashtable;
            Hashtable t40 = Global["quest"] as Hashtable;
            foreach (DictionaryEntry kv in t39)
            {
                _quest_reward v = kv.Value as _quest_reward;
                if (t40.ContainsKey((uint)v.idquest))
                {
                    _quest v2 = t40[(uint)v.idquest] as _quest;
                    v2.m_rewards.Add(v);
                }
            }

            // quiz_answer, quiz_question
            Hashtable t41 = Global["quiz_answer"] as Hashtable;
            Hashtable t42 = Global["quiz_question"] as Hashtable;
            foreach (DictionaryEntry kv in t41)
            {
                _quiz_answer v = kv.Value as _quiz_answer;
                if (t42.ContainsKey(v.idquestion))
                {
                    _quiz_question v2 = t42[v.idquestion] as _quiz_question;
                    v2.m_answers.Add(v);
                }
            }

            // scenario_section, scenario
            Hashtable t43 = Global["scenario_section"] as Hashtable;
            Hashtable t44 = Global["scenario"] as Hashtable;
            foreach (DictionaryEntry kv in t43)
            {
                _scenario_section v = kv.Value as _scenario_section;
                if (t44.ContainsKey(v.idscenario))
                {
                    _scenario v2 = t44[v.idscenario] as _scenario;
                    v2.m_sections.Add(v);
                }
                // triggers is a comma list of colon-separated parts: "1:a:b,2" makes trigger 1
                // with param0 "a" and param1 "b", then trigger 2 whose params keep their defaults.
                // Parts past the third are ignored, and the first part must parse as a byte.
                if (v.triggers.Length > 0)
                {
                    string[] strs = v.triggers.Split(',');
                    foreach (string str in strs)
                    {
                        string[] strs2 = str.Split(':');
                        _scenario_section_trigger v2 = new _scenario_section_trigger();
                        v2.idtrigger = byte.Parse(strs2[0]);
                        if (strs2.Length > 1) v2.param0 = strs2[1];
                        if (strs2.Length > 2) v2.param1 = strs2[2];
                        v.m_triggers.Add(v2);
                    }
                }
            }

            // scenario, campaign
            {
                // Scenario ids that point at a missing campaign, troop or chest are gathered in
                // t45 and removed only after the loop, because removing from a Hashtable while
                // enumerating it throws InvalidOperationException.
                List<uint> t45 = new List<uint>();
                foreach (DictionaryEntry kv in t44)
                {
                    _scenario v = kv.Value as _scenario;
                    // Types 0, 2 and 4 carry no campaign link and are left as they are, as is any
                    // type other than 1 or 3.
                    if (v.idscenario_type == 0 || v.idscenario_type == 2 || v.idscenario_type == 4)
                    {
                        continue;
                    }
                    else if (v.idscenario_type == 1)  // Mission
                    {
                        // For missions param1 holds the campaign id and param2 the troop id, and
                        // both throw if not numeric; param0 picks which troop slot receives the
                        // scenario id.
                        uint idcampaign = uint.Parse(v.param1);
                        byte idtroop = byte.Parse(v.param2);
                        // The Hashtable indexer returns null for a missing key, which the null
                        // check relies on; the uint idcampaign matches the uint keys used for
                        // campaigns.
                        _campaign t = t11[idcampaign] as _campaign;
                        if (t == null)
                        {
                            t45.Add(v.id);
                            continue;
                        }
                        _campaign_troop t2 = t.m_troops[idtroop] as _campaign_troop;
                        if (t2 == null)
                        {
                            t45.Add(v.id);
                            continue;
                        }
                        // An unrecognised param0 links nothing, but the scenario is kept; if two
                        // scenarios name the same troop and slot, the one enumerated last wins.
                        if (v.param0 == "clickf")
                        {
                            t2.m_scenarioClickF = v.id;
                        }
                        else if (v.param0 == "visible")
                        {
                            t2.m_scenarioVisible = v.id;
                        }
                        else if (v.param0 == "attackf")
                        {
                            t2.m_scenarioAttackF = v.id;
                        }
                        else if (v.param0 == "victoryf")
                        {
                            t2.m_scenarioVictoryF = v.id;
                        }
                        else if (v.param0 == "failure")
                        {
                            t2.m_scenarioFailure = v.id;
                        }
                        else if (v.param0 == "system")
                        {
                            t2.m_scenarioSystem = v.id;
                        }
                    }
                    else if (v.idscenario_type == 3)  // Chest
                    {
                        // Chest scenarios use param1 as campaign id and param2 as chest id,
                        // matched against the m_chests map filled earlier.
                        uint idcampaign = uint.Parse(v.param1);
                        byte idchest = byte.Parse(v.param2);
                        _campaign t = t11[idcampaign] as _campaign;
                        if (t == null)
                        {
                            t45.Add(v.id);
                            continue;
                        }
                        _campaign_chest t2 = t.m_chests[idchest] as _campaign_chest;
                        if (t2 == null)
                        {
                            t45.Add(v.id);
                            continue;
                        }
                        t2.m_scenario = v.id;
                    }
                }
                foreach (uint v in t45)
                {
                    t44.Remove(v);
                }
            }

            // teamfight_city_neighbor, teamfight_city_template
            Hashtable t46 = Global["teamfight_city_neighbor"] as Hashtable;
            Hashtable t47 = Global["teamfight_city_template"] as Hashtable;
            foreach (DictionaryEntry kv in t46)
            {
                _teamfight_city_neighbor v = kv.Value as _teamfight_city_neighbor;
                if (v.idcity_left != v.idcity_right && t47.ContainsKey(v.idcity_left) && t47.ContainsKey(v.idcity_right))
                {
                    (t47[v.idcity_left] as _teamfight_city_template).m_neighbors.Add(v);
                    (t47[v.idcity_right] as _teamfight_city_template).m_neighbors.Add(v);
                }
            }
            foreach (DictionaryEntry kv in t47)
            {
                _teamfight_city_template v = kv.Value as _teamfight_city_template;
                v.m_neighbors.Sort((_teamfight_city_neighbor a, _teamfight_city_neighbor b) => { return a.id.CompareTo(b.id); });
            }

            // Expands each campaign's m_troopsArray from its start troops to every troop reachable
            // through next_troops. Count is read on every pass, so troops appended during the loop
            // are expanded too, and the Contains check keeps each id once, which lets the loop
            // end. Example: start [1], troop 1 next 2,3, troop 2 next 3,4 gives [1,2,3,4]. Every
            // id reached must be a key in m_troops, since a missing one yields null here.
            foreach (DictionaryEntry kv in t11)
            {
                _campaign v = kv.Value as _campaign;
                for (int j = 0; j < v.m_troopsArray.Count; j++)
                {
                    _campaign_troop v2 = v.m_troops[v.m_troopsArray[j]] as _campaign_troop;
                    foreach (byte u in v2.m_next_troops)
                    {
                        if (!v.m_troopsArray.Contains(u)) v.m_troopsArray.Add(u);
                    }
                }
            }

            // remove datas
            Hashtable t48 = Global["text"] as Hashtable;
            // t49 collects the texts whose desc is "Create2"; they stay in Global's text table as
            // well.
            Hashtable t49 = new Hashtable();
            {
                Hashtable t50 = new Hashtable();
                foreach (DictionaryEntry kv in t48)
                {
                    _text v = kv.Value as _text;
                    // Turns the two-character sequence backslash and n stored in the data into a
                    // real line break.
                    v.text_chs = v.text_chs.Replace("\\n", "\n");
                    // text_names maps a non-empty name to its text id; if two texts share a name,
                    // the one enumerated last is kept.
                    if (v.name != "")
                    {
                        t50[v.name] = v.id;
                    }
                    if (v.desc == "Create2")
                    {
                        t49[v.id] = v;
                    }
                }
                // Add rather than assignment, so an existing text_names entry makes this throw.
                Global.Add("text_names", t50);
                // Child tables are dropped after linking, so their rows stay reachable only
                // through the parent objects built above; for example, campaign_copy rows remain
                // reachable through each campaign's m_copy. Remove on an absent name does nothing.
                Global.Remove("activity_treasure");
                Global.Remove("building_interact_drop");
                Global.Remove("building_island");
                Global.Remove("campaign_copy");
                Global.Remove("campaign_festival");
                Global.Remove("campaign_troop");
                Global.Remove("campaign_chest");
                Global.Remove("campaign_drop");
                Global.Remove("campaign_sign");
                Global.Remove("campaign_troop_army");
                Global.Remove("campaign_troop_drop");
                Global.Remove("campaign_troop_condition");
                Global.Remove("campaign_copy_category");
                Global.Remove("campaign_copy_troop");
                Global.Remove("campaign_copy_troop_army");
                Global.Remove("gift_template_bonus");
                Global.Remove("guild_campaign_boss");
                Global.Remove("guild_shop_bonus");
                Global.Remove("heaven_campaign");
                Global.Remove("heaven_drop");
                Global.Remove("quest_reward");
                Global.Remove("quiz_answer");
                Global.Remove("quiz_rightanswer");
                Global.Remove("scenario_section");
                // The create tables move from Global to GlobalCreate, overwriting anything
                // loadCreate or loadCreateProto put there; if Global lacks one, the indexer yields
                // null and that null is stored.
                GlobalCreate["create_events"] = Global["create_events"];
                GlobalCreate["create_names"] = Global["create_names"];
                GlobalCreate["texts"] = t49;
                Global.Remove("create_events");
                Global.Remove("create_names");
            }
        }
    }
}
