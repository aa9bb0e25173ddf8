using UnityEngine;
using System.Collections.Generic;

public partial class BattleReportMgrUI
{
    /// <summary>
    /// The menu of the report row last clicked, opened at rcType with one rcType-high row per
    /// choice: replay the report, show it in the chat, show it to everyone, or open the box with
    /// its address to copy. A choice ends the menu; it closes too when the pointer leaves it.
    /// </summary>
    private bool drawPopup_phone()
    {
        List<Database.CharacterBattleReport> list = page == enumPage.LastFive ? Global.character_.recent_battle_report : Global.character_.saved_battle_report;
        if (selected_index >= list.Count)
            return false;
        ulong id = list[selected_index].idbattle_report;

        string[] items = { "battle_report_view", "battle_report_chat", "battle_report_public", "battle_report_url" };
        Rect rc = new Rect(rcType.x, rcType.y, rcType.width, rcType.height * items.Length);
        GUI.Box(rc, string.Empty, _bgTooltip);
        for (int i = 0; i < items.Length; i++)
        {
            if (buttonPopup.Button(IsEnable(), new Rect(rc.x, rc.y + i * rcType.height, rcType.width, rcType.height), get_string(items[i])))
            {
                switch (i)
                {
                    case 0:
                        PlayBattleReport(id, true);
                        break;
                    case 1:
                        cs_show_battlereport_chat(id);
                        break;
                    case 2:
                        cs_show_public(id);
                        break;
                    case 3:
                        report_url = ServerSetting.url_qiantai + "report?idreport=" + id;
                        draw_url_box = true;
                        break;
                }
                PopupUI.EndPopup(newOwner);
            }
        }
        return rc.Contains(Event.current.mousePosition);
    }
}
