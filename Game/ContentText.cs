/*
 * Describes one laid-out piece of text: its position, size, colour, string, style bits in flag,
 * and a content kind with an attached object in data. token_map links every kind except NORMAL and
 * NUMBER to its "#...=" marker string. The bool properties each read or write one bit of flag.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net.data.StoC;
using game.net.data;
using Database;

public struct ContentText {
    public enum ContentType {
        NORMAL = 0,
        USER_NAME,
        EQUIPMENT,
        GENERAL,
        ARTIFACT,
        SEALDEVIL,
        SKILL,
        GUILD_TREE,
        BATTLE_REPORT,
        NATION_CITY,
        NATION_SUMMON,
        /// <summary>
        /// NORMAL and NUMBER have no entry in token_map, so indexing the map with either throws
        /// KeyNotFoundException.
        /// </summary>
        NUMBER,
    };

    /// <summary>
    /// Static and public, so a change here affects every user of the map.
    /// </summary>
    static public Dictionary<ContentType, string> token_map = new Dictionary<ContentType, string>() { 
            {ContentType.USER_NAME, "#usrnm="},
            { ContentType.EQUIPMENT, "#equip="},
            { ContentType.GENERAL, "#genid="},
            { ContentType.ARTIFACT, "#artid="},
            { ContentType.SEALDEVIL, "#sdgrp="},
            { ContentType.SKILL, "#skill="},
            { ContentType.GUILD_TREE, "#gtree="},
            { ContentType.BATTLE_REPORT, "#brid=" },
        { ContentType.NATION_CITY, "#ncity="}, 
        {ContentType.NATION_SUMMON, "#nsum="},
        };

    public float x;
    public float y;
    public float width;
    public float height;
    public Color clr;
    public string text;
    /// <summary>
    /// Bitmask of ContentFlag values. The seven flags use bits 0 to 6, so they all fit in a byte.
    /// </summary>
    public byte flag;
    public ContentType type;
    public object data;

    /// <summary>
    /// Each member is one distinct bit, so members can be combined with | and stored together in
    /// flag.
    /// </summary>
    public enum ContentFlag {
        ITALIC = (1 << 0),
        BOLD = (1 << 1),
        EMOTE = (1 << 2),
        SHADOW = (1 << 3),
        OUTLINE = (1 << 4),
        ASCII = (1 << 5),
        BR_BG = (1 << 6),
    };

    /// <summary>
    /// Each setter sets or clears only its own bit. unchecked is needed because ~ gives a negative
    /// value (~ITALIC is -2), which becomes the byte mask 254 only without overflow checking.
    /// ContentText is a struct, so setting a property on a copy, such as a List element read by
    /// index, changes only that copy.
    /// </summary>
    public bool bItalic { get { return (flag & (byte)ContentFlag.ITALIC) != 0; } set { if (value) { flag |= (byte)ContentFlag.ITALIC; } else { flag &= unchecked((byte)~ContentFlag.ITALIC); } } }
    public bool bBold { get { return (flag & (byte)ContentFlag.BOLD) != 0; } set { if (value) { flag |= (byte)ContentFlag.BOLD; } else { flag &= unchecked((byte)~ContentFlag.BOLD); } } }
    public bool bEmote { get { return (flag & (byte)ContentFlag.EMOTE) != 0; } set { if (value) { flag |= (byte)ContentFlag.EMOTE; } else { flag &= unchecked((byte)~ContentFlag.EMOTE); } } }
    public bool bShadow { get { return (flag & (byte)ContentFlag.SHADOW) != 0; } set { if (value) { flag |= (byte)ContentFlag.SHADOW; } else { flag &= unchecked((byte)~ContentFlag.SHADOW); } } }
    public bool bOutline { get { return (flag & (byte)ContentFlag.OUTLINE) != 0; } set { if (value) { flag |= (byte)ContentFlag.OUTLINE; } else { flag &= unchecked((byte)~ContentFlag.OUTLINE); } } }
    public bool bAscii { get { return (flag & (byte)ContentFlag.ASCII) != 0; } set { if (value) { flag |= (byte)ContentFlag.ASCII; } else { flag &= unchecked((byte)~ContentFlag.ASCII); } } }
    public bool bBroadcastBG { get { return (flag & (byte)ContentFlag.BR_BG) != 0; } set { if (value) { flag |= (byte)ContentFlag.BR_BG; } else { flag &= unchecked((byte)~ContentFlag.BR_BG); } } }
}
