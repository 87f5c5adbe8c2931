using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Board geometry and tables, plus the flags kept for one session.
/// </summary>
public class Globals
{
    public static Globals instanse = new Globals();

    #region 棋盘
    // 6 columns of 7 rows: the jewel pools hold one full board of 42.
    public const int areaWidthCount = 6;
    public const int areaHeightCount = 7;
    // Hex columns: a column step is about 0.87 of a row step.
    public static float areaOffsetX = 78f;
    public static float areaOffsetY = 90f;
    public static Vector2 areaStartPoint = new Vector2(-195f, 300f);
    // New jewels start one row above their cell.
    public static float jewelCreateOffsetY = 90f;

    public static int checkRadBomb = 7;
    public static int checkBlueBomb = 10;
    public static int removeNumToReword = 50;

    // The tables below list the board column by column (index = column * areaHeightCount + row,
    // row 0 at the top); 0 keeps the cell (brush) or leaves it random (boards).
    public static int[] table_0 = {
        1, 1, 1, 1, 1, 1, 1,
        0, 0, 0, 0, 0, 0, 0,
        2, 2, 2, 2, 2, 2, 2,
        0, 0, 0, 0, 0, 0, 0,
        3, 3, 3, 3, 3, 3, 3,
        0, 0, 0, 0, 0, 0, 0,
    };
    public static int[] table_1 = {
        0, 4, 0, 5, 0, 1, 0,
        0, 4, 0, 5, 0, 1, 0,
        0, 4, 0, 5, 0, 1, 0,
        0, 4, 0, 5, 0, 1, 0,
        0, 4, 0, 5, 0, 1, 0,
        0, 4, 0, 5, 0, 1, 0,
    };
    public static int[] ingamebrush = {
        1, 1, 2, 2, 3, 3, 0,
        1, 1, 2, 2, 3, 3, 0,
        0, 4, 4, 5, 5, 1, 1,
        0, 4, 4, 5, 5, 1, 1,
        2, 2, 3, 3, 0, 4, 4,
        2, 2, 3, 3, 0, 4, 4,
    };

    // First game: step 1 links three 1s along the bottom row, step 2 links four 3s on the left,
    // step 3 links seven 2s on the right (a rad bomb falls to (3,6)), step 4 taps the bomb.
    public static int[] guidebrush = {
        4, 5, 2, 5, 3, 3, 1,
        5, 4, 3, 4, 3, 5, 1,
        2, 4, 5, 4, 3, 4, 1,
        4, 5, 1, 4, 2, 2, 2,
        1, 3, 4, 5, 1, 2, 2,
        3, 1, 5, 3, 4, 2, 2,
    };
    // (column, row) of each cell in the order it is linked, as the board stands at that step.
    public static Vector2[] guidstep1_index = { new Vector2(0, 6), new Vector2(1, 6), new Vector2(2, 6) };
    public static Vector2[] guidstep2_index = { new Vector2(0, 6), new Vector2(0, 5), new Vector2(1, 5), new Vector2(2, 5) };
    public static Vector2[] guidstep3_index = { new Vector2(3, 6), new Vector2(4, 6), new Vector2(5, 6),
        new Vector2(5, 5), new Vector2(4, 5), new Vector2(3, 5), new Vector2(3, 4) };
    public static Vector2[] guidstep4_index = { new Vector2(3, 6) };
    #endregion

    public static float actorIconWidth = 85f;
    public static float actorIconHeight = 94f;

    public static List<string> animalResouceNameList = new List<string>();
    public static List<string> activityKey_List = new List<string>();
    public static int activityNum = 0;
    public static bool IsDiamondSale = false;
    public static bool IsGoldSale = false;

    // Score and gold are kept XOR-ed in memory; XOR(XOR(v)) == v.
    private const int XOR_KEY = 0x3A5C6E91;
    public static int XOR(int value)
    {
        return value ^ XOR_KEY;
    }

    // Layout class of the monster at index i of the result strip (position i + 1): 1 for every
    // tenth (the chest), 2 for positions ending in 3, 6 or 9 (bosses), 0 otherwise.
    public static int GetTypeByIndex(int index)
    {
        int position = (index + 1) % 10;
        if (position == 0)
            return 1;
        if (position == 3 || position == 6 || position == 9)
            return 2;
        return 0;
    }

    #region Session
    // Set after a fatal network error so that the login screen skips the automatic sign-in.
    public bool errorMessage = false;
    // 0 or 1, mirrors PlayerPrefs "is_openActivity".
    public int is_openActivity = PlayerPrefs.GetInt("is_openActivity");
    // Push notification switch, 0 or 1.
    public int facebookSwith = 1;
    public string FirstLoginPerDay;

    public int CaculateDay(DateTime from, DateTime to)
    {
        return (to - from).Days;
    }
    #endregion
}
