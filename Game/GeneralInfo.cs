/*
 * Plain display model for one general. It holds level, name, face and icon, base and current
 * strength, leadership and power, attack, defence, spell and battle score. It also holds skill and
 * army text with description pictures, grid location, size and offsets, and a tooltip. It has no
 * behaviour; other code fills it. Most strings start empty and skill_desc starts null, and the
 * size defaults to one by one cell.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GeneralInfo
{
    public int level = 0;
    public string generalName = string.Empty;
    public int faceid = 0;
    public long guid = 0;
    public Texture2D faceicon;
    public bool hasGenSkill = false;
    public bool hasGenSpec = false;
    public int armyhp = 0;
    public int locx = 0;
    public int locy = 0;
    public bool isBig = false;
    public int modx = 0;
    public int mody = 0;
    public bool preped = false;
    public int base_strength = 0;
    public int strength = 0;
    public int base_leadership = 0;
    public int leadership = 0;
    public int power = 0;
    public int base_power = 0;
    public int attack = 0;
    public int defence = 0;
    public int spell = 0;
    public uint battle_score = 0;
    public string skillname = string.Empty;
    public string skill_desc;
    public uint skillid = 0;
    public int init_rage = 0;
    public uint nameclr = 0;
    public string armytype = string.Empty;
    public string army_desc = string.Empty;
    public int sizex = 1;
    public int sizey = 1;
    public string armyspecname = String.Empty;
    public string armyspecname_tt = string.Empty;
    public string str_genspec = String.Empty;
    public string genspecname = String.Empty;
    public List<string> skill_descpicid = new List<string>();
    public List<Texture2D> skill_descpic = new List<Texture2D>();
    public string tooltip = string.Empty;


    public GeneralInfo()
    { }
}
