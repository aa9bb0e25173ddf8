/*
 * Picks which cells of the defending 4x4 formation a skill hits. SelectTargets loads the skill
 * template, has selectFirstTarget choose one defender location by the skill's target_select rule,
 * and then, only if one was found, has diffuseTarget append more cells around it by the skill's
 * area type and size. Locations run from 1 to 16; posx, posy and xy2location convert between a
 * location and its row and column. The first entry of the returned list is always the chosen
 * target, and every diffusion shape uses it as its centre. Diffused cells come from the grid alone
 * and are not checked against defender_legions.
 */
using UnityEngine;
using System.Collections.Generic;

// 选择阵型攻击的目标
public class FormationTargetSelector
{
    /// <summary>
    /// Row 0 is the front row; larger row indices lie further back, which is the direction the
    /// column, tricolumn, V and U shapes spread.
    /// </summary>
    private const int formation_col_num = 4;
    private const int formation_row_num = 4;

    /// <summary>
    /// When the skill template is missing, returns an empty list and leaves target_side untouched.
    /// Otherwise target_side becomes 1 when a first target is found, or -1 when none is (including
    /// an unknown target_select), and the list then stays empty.
    /// </summary>
    public static List<uint> SelectTargets(uint skill_id, uint attacker_location,  List<uint> attacker_legions, List<uint> defender_legions, ref int target_side)
    {
        List<uint> selected_targets  = new List<uint>();

        Database._skill skill = Global.getTemplate("skill", skill_id) as Database._skill;
        if (skill == null) {
            return selected_targets;
        }

        // 首先选择目标
        target_side = selectFirstTarget(skill.target_select, attacker_location, attacker_legions, defender_legions, ref selected_targets);

        // 然后扩散
        if (selected_targets.Count > 0) {
            // Every diffusion reads its centre from selected_targets[0], so it can only run once a
            // first target exists.
            diffuseTarget(skill.attack_area_type, skill.attack_area_value, ref selected_targets);
        }

        return selected_targets;
    }

    /// <summary>
    /// Dispatches on target_select: 1 is normal, 2 is sneak and 11 is front. Any other value
    /// selects nothing and returns -1.
    /// </summary>
    private static int selectFirstTarget(byte target_select, uint attacker_location,  List<uint> attacker_legions, List<uint> defender_legions, ref List<uint> selected_targets)
    {
        int target_side_id = -1;

        switch(target_select)
        {
            case 2: // 暗袭
                target_side_id = selectTarget_sneak(attacker_location, attacker_legions, defender_legions, ref selected_targets);
                break;          
            case 11: // 正面硬扛
                target_side_id = selectTarget_front(attacker_location, attacker_legions, defender_legions, ref selected_targets);
                break;
            case 1: // 常规

                target_side_id = selectTarget_normal(attacker_location, attacker_legions, defender_legions, ref selected_targets);
                break;
        }

        return target_side_id;
    }

    /// <summary>
    /// Row of a 1-based location: location 7 gives (7-1)/4 = 1.
    /// </summary>
    private static int posx(uint location)
    {
        return (int)(location - 1) / formation_col_num;
    }

    /// <summary>
    /// Column of a 1-based location: location 7 gives (7-1)%4 = 2.
    /// </summary>
    private static int posy(uint location)
    {
        return (int)(location - 1) % formation_col_num;
    }

    /// <summary>
    /// Inverse of posx and posy: row 1, column 2 gives 1*4+2+1 = 7.
    /// </summary>
    private static uint xy2location(int x, int y)
    {
        return (uint)(x * formation_col_num + y + 1);
    }

    // 暗袭：优先打后排敌人，默认目标是离攻击者所在列最近的军团
    private static int selectTarget_sneak(uint attacker_location,  List<uint> attacker_legions, List<uint> defender_legions, ref List<uint> selected_targets)
    {
        List<uint> legions = defender_legions;

        // Buckets the defenders by row; col_list_num[x] counts the legions stored in row x, kept
        // in defender_legions order.
        int[] col_list_num = new int[formation_col_num];
        uint[,] col_list   = new uint[formation_row_num, formation_col_num];
        int y  = posy(attacker_location);

        foreach (uint l in legions) {
            int x = posx(l);
            col_list[x, col_list_num[x]++] = l;
        }

        // Column offsets from the attacker's column, nearest first, with the left side tried
        // before the right on ties.
        int[] sel = new int[7] { 0, -1, 1, -2, 2, -3, 3 };
        for (int x = formation_row_num-1; x >= 0; x--) {   // 从后排列表开始
            if (col_list_num[x] == 0) {
                continue;
            }

            // A lone legion in the row is taken whatever its column.
            if (col_list_num[x] == 1) {
                selected_targets.Add(col_list[x ,0]);
                return 1;
            }

            // Otherwise the legion whose column is closest to the attacker's wins. Example:
            // attacker in column 2 and the row holds columns 0 and 3; offsets 0 and -1 find
            // nothing, and +1 hits column 3.
            for (int j = 0; j < sel.Length; j++) {
                int y1 = y + sel[j];
                if (y1 < 0 || y1 >= formation_col_num) {
                    continue;
                }
                for (int i = 0; i < col_list_num[x]; i++) {
                    if (posy(col_list[x, i]) == y1)  {
                        selected_targets.Add(col_list[x, i]);
                        return 1;
                    }
                }
            }
        }

        // Reached only when defender_legions is empty, because the offsets cover all four columns
        // from any attacker column.
        return -1;
    }

    // 正面硬扛
    private static int selectTarget_front(uint attacker_location,  List<uint> attacker_legions, List<uint> defender_legions, ref List<uint> selected_targets)
    {
        // Same bucketing and closest-column rule as selectTarget_sneak, but rows are scanned from
        // row 0 backward, so the frontmost occupied row is hit.
        List<uint> legions = defender_legions;

        int[] col_list_num = new int[formation_col_num];
        uint[,] col_list   = new uint[formation_row_num, formation_col_num];
        int y  = posy(attacker_location);

        foreach (uint l in legions) {
            int x = posx(l);
            col_list[x, col_list_num[x]++] = l;
        }

        int[] sel = new int[7] { 0, -1, 1, -2, 2, -3, 3 };
        for (int x = 0; x < formation_row_num; x++) {  // 从前排列表开始
            if (col_list_num[x] == 0) {
                continue;
            }

            if (col_list_num[x] == 1) {
                selected_targets.Add(col_list[x ,0]);
                return 1;
            }

            for (int j = 0; j < sel.Length; j++) {
                int y1 = y+sel[j];
                if (y1 < 0 || y1 >= formation_col_num) {
                    continue;
                }
                for (int i = 0; i < col_list_num[x]; i++) {
                    if (posy(col_list[x, i]) == y1)  {
                        selected_targets.Add(col_list[x, i]);
                        return 1;
                    }
                }
            }
        }

        return -1;
    }

    // 常规打法
    private static int selectTarget_normal(uint attacker_location,  List<uint> attacker_legions, List<uint> defender_legions, ref List<uint> selected_targets)
    {
        // Row depth plays no part here: it first takes a defender in the attacker's column, and
        // otherwise the first-listed defender of the nearest occupied column.
        List<uint> legions = defender_legions;

        int[] col_list_num = new int[formation_col_num];
        uint[,] col_list   = new uint[formation_row_num, formation_col_num];
        int y    = posy(attacker_location);

        // 首先选择正对面位置的敌人
        foreach (uint l in legions) {
            // The first defender in the attacker's column, in list order, returns at once; the
            // buckets filled so far are used only when no defender matches.
            int cur_y = posy(l);
            if (y == cur_y) {
                selected_targets.Add(l);
                return 1;
            }

            // 同时记录横排信息
            col_list[cur_y, col_list_num[cur_y]++] = l;
        }


        // 沿着相邻的行寻找最近的敌人
        int[] sel = new int[6] { -1, 1, -2, 2, -3, 3 };
        // Offset 0 is left out because the attacker's own column has already been ruled out.
        // Example: attacker in column 1 with defenders only in columns 3 and 0; offset -1 reaches
        // column 0 first.
        for (int i = 0; i < sel.Length; i++) {      
            int cur_y = y + sel[i];
            if (cur_y < 0 || cur_y >= formation_col_num) {
                continue;
            }
            if (col_list_num[cur_y] == 0) {
                continue;
            }

            // Takes the first defender recorded for that column, which follows list order rather
            // than row depth.
            selected_targets.Add(col_list[cur_y,0]);
            return 1;
        }

        return -1;
    }

    /// <summary>
    /// Appends cells around selected_targets[0] according to area_type; types 1 and 9 and any
    /// unlisted value add nothing. For types 2 to 7, diffuse_value is an extent that counts the
    /// centre: distances 1 to diffuse_value-1 are added, so a value of 1 or less adds nothing.
    /// </summary>
    private static void diffuseTarget(byte area_type, sbyte diffuse_value, ref List<uint> selected_targets)
    {
        switch(area_type)
        {
            case 1: // 单体,直线射击
                break;
            case 2: // 横排
                diffuse_row(diffuse_value, ref selected_targets);
                break;
            case 3: // 竖排
                diffuse_column(diffuse_value, ref selected_targets);
                break;
            case 4: //方阵
                diffuse_block(diffuse_value, ref selected_targets);
                break;
            case 5: //十字型
                diffuse_cross(diffuse_value, ref selected_targets);
                break;
            case 6: //X型
                diffuse_X(diffuse_value, ref selected_targets);
                break;
            case 7: //V型
                diffuse_V(diffuse_value, ref selected_targets);
                break;
            case 8: //U型
                diffuse_U(diffuse_value, ref selected_targets);
                break;
            case 9: //抛物线
                break;
            case 10: //全体
                diffuse_all(diffuse_value, ref selected_targets);
                break;
            case 14: //三列（中间是本列，两侧各一列）
                diffuse_tricolumn(diffuse_value, ref selected_targets);
                break;
        }
    }

    //横排（以中心目标为中心，沿同一排向两侧扩散）
    //              *x*
    private static void diffuse_row(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // Example: centre 6 (row 1, column 1) with diffuse_value 3 adds columns 0 and 2 at
        // distance 1, then only column 3 at distance 2, giving 5, 7, 8.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);
        
        // 从最近的开始算
        int[] diffuse_pos = new int[2] { -1, 1 };
        for(int i = 1; i < diffuse_value; i++) {
            for (int H = 0; H < 2; H++) {
                int y1 = y + (diffuse_pos[H] * i);
                if (y1 < 0 || y1 >= formation_col_num) {
                    continue;
                }
                selected_target.Add(xy2location(x, y1));
            }
        }
    }
    
    //竖排（以中心目标为起点，往后排扩散）
    //      x
    //      *
    //      *
    private static void diffuse_column(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // Adds only cells behind the centre in its column. For example, centre 2 with
        // diffuse_value 3 adds 6 and 10.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);
        
        // 从最近的开始算
        for (int i = 1; i < diffuse_value; i++) {
            // The loop breaks instead of continuing, because every larger distance is also past
            // the back row.
            int x1 = x + i; 
            if (x1 >= formation_row_num) {
                break;
            }
            selected_target.Add(xy2location(x1, y));
        }
    }

    // 三列（中间是攻击列，两侧各一列，都往后排扩散）
    //    * x *
    //    * * *
    private static void diffuse_tricolumn(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // The centre column gets distances 1 to diffuse_value-1 behind the target, while the two
        // side columns get distances 0 to diffuse_value-1, so the sides also include the centre's
        // own row.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);
        
        // 从最近的开始算
        for (int i = 1; i < diffuse_value; i++) {
            int x1 = x + i; 
            if (x1 >= formation_row_num) {
                break;
            }
            selected_target.Add(xy2location(x1, y));
        }

        int[] diffuse_pos = new int[2] { -1, 1 };
        for (int H = 0; H < 2; H++) {
            int y1 = y + diffuse_pos[H];
            if (y1 < 0 || y1 >= formation_col_num) {
                continue;
            }
            // Starting at 0 adds the side cell level with the centre. Example: centre 2 with
            // diffuse_value 2 gives 6 from the centre column, then 1 and 5 on the left and 3 and 7
            // on the right.
            for(int i = 0; i < diffuse_value; i++) {
                int x1 = x + i; // 只往后排
                if (x1 >= formation_row_num) {
                    break;
                }
                selected_target.Add(xy2location(x1, y1));
            }
        }
    }
    
    //方阵（以中心目标为中心，一环一环向四周扩散）
    //       ***
    //       *x*
    //       ***
    private static void diffuse_block(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // Example: centre 6 with diffuse_value 2 adds the eight neighbours in row order: 1, 2, 3,
        // 5, 7, 9, 10, 11.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);

        int[] diffuse_pos = new int[3] { -1, 0, 1 };
        // Ring i adds every cell whose row or column distance from the centre is exactly i, so
        // the square fills ring by ring, clipped at the grid edge.
        for (int i = 1; i < diffuse_value; i++) { // 一环一环散开
            for (int H = -i; H <= i; H++) {
                int x1 = x + H;
                if (x1 < 0 || x1 >= formation_row_num) {
                    continue;
                }
                for (int Y = -i; Y <= i; Y++) {
                    int y1 = y + Y;
                    if (y1 < 0 || y1 >= formation_col_num) {
                        continue;
                    }
                    // The centre is already selected_targets[0].
                    if (x1 == x && y1 == y) {
                        continue;
                    }
                    if (Mathf.Abs(H) != i && Mathf.Abs(Y) != i) {
                        continue;
                    }
                    selected_target.Add(xy2location(x1, y1));
                }
            }
        }
    }
    
    //十字型（以中心目标为中心，纵、横向扩散形成十字型）
    //        *
    //       *x*
    //        *
    private static void diffuse_cross(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // All vertical cells are added before any horizontal cell, and at each distance the -1
        // side comes before the +1 side. Centre 6 with diffuse_value 2 gives 2, 10, then 5, 7.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);

        int[] diffuse_pos = new int[2] { -1, 1 };
        // 先纵向扩散，再横向扩散
        for (int i = 1; i < diffuse_value; i++) {
            for (int H = 0; H < diffuse_pos.Length; H++) {
                int x1 = x + (i * diffuse_pos[H]);
                if (x1 < 0 || x1 >= formation_row_num) {
                    continue;
                }
                selected_target.Add(xy2location(x1, y));
            }
        }

        for (int i = 1; i < diffuse_value; i++) {
            for (int H = 0; H < diffuse_pos.Length; H++) {
                int y1 = y + (i * diffuse_pos[H]);
                if (y1 < 0 || y1 >= formation_col_num) {
                    continue;
                }
                selected_target.Add(xy2location(x, y1));
            }
        }
    }

    //X型（以中心目标为中心，对角线扩散）
    //      *   *
    //        x
    //      *   *
    private static void diffuse_X(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // At distance i it tries the four corners (x±i, y±i) and skips any that fall off the grid.
        // Centre 6 with diffuse_value 2 gives 1, 3, 9, 11.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);

        int[] diffuse_pos = new int[2] { -1, 1 };
        for (int i = 1; i < diffuse_value; i++) {
            for (int H = 0; H < diffuse_pos.Length; H++) {
                int x1 = x + (i * diffuse_pos[H]);
                if (x1 < 0 || x1 >= formation_row_num) {
                    continue;
                }
                for (int Y = 0; Y < diffuse_pos.Length; Y++) {
                    int y1 = y + (i * diffuse_pos[Y]);
                    if (y1 < 0 || y1 >= formation_col_num) {
                        continue;
                    }
                    selected_target.Add(xy2location(x1, y1));
                }
            }
        }
    }

    //V型（往后排扩散形成V型）
    //         x
    //        * *
    //       *   *
    private static void diffuse_V(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // The cells at distance i sit i rows behind the centre and i columns to each side. Centre
        // 2 with diffuse_value 3 gives 5 and 7, then only 12, because column -1 is off the grid.
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);
        
        int[] diffuse_pos = new int[2] { -1, 1 };
        for (int i = 1; i < diffuse_value; i++) {
            int x1 = x + i;     // 只往后排
            if (x1 >= formation_row_num) {
                break;
            }
            for (int H = 0; H < diffuse_pos.Length; H++) {
                int y1 = y + (i * diffuse_pos[H]);
                if (y1 < 0 || y1 >= formation_col_num) {
                    continue;
                }
                selected_target.Add(xy2location(x1, y1));
            }
        }
    }
    
    //U型（从中心目标后一排的两侧开始，往后排扩散）
    //       x
    //      * *
    //      * *
    private static void diffuse_U(sbyte diffuse_value, ref List<uint> selected_target)
    {
        uint center_loc = selected_target[0];
        int x = posx(center_loc);
        int y = posy(center_loc);
        
        // A centre in the back row has no cell behind it, so nothing is added.
        if(x+1 >= formation_row_num) {
            return;
        }

        if (y - 1 >= 0) {
            List<uint> diffuse_target = new List<uint>();
            diffuse_target.Add(xy2location(x+1, y-1));
            // Each arm starts at the cell diagonally behind the centre, in its own list because
            // diffuse_column reads its start from index 0. It is then extended with one less
            // extent, so for diffuse_value of 2 or more each arm spans diffuse_value-1 cells where
            // the grid allows. Centre 2 with diffuse_value 3 appends 5, 9, then 7, 11.
            diffuse_column((sbyte)(diffuse_value-1), ref diffuse_target);
            selected_target.AddRange(diffuse_target);
        }

        if (y + 1 < formation_col_num) {
            List<uint> diffuse_target = new List<uint>();
            diffuse_target.Add(xy2location(x+1, y+1));
            diffuse_column((sbyte)(diffuse_value-1), ref diffuse_target);
            selected_target.AddRange(diffuse_target);
        }
    }
    
    //全体
    private static void diffuse_all(sbyte diffuse_value, ref List<uint> selected_target)
    {
        // Adds every other cell from 1 to 16 after the centre, whatever diffuse_value is, so the
        // list ends with 16 entries.
        uint center_loc = selected_target[0];

        for (uint location = 1; location <= 16; location++) {
            if (location == center_loc) {
                continue;
            }
            selected_target.Add(location);
        }
    }
}
