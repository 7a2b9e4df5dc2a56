/*
 * Reads the saved level and city from PlayerPrefs when the component starts, writes a starting
 * figure into Board_sc.remainkilled, and then switches on GameObjects from ten inspector-filled
 * arrays in stages. Start picks one branch, which takes one of three shapes: a fixed batch
 * switched on at once, a coroutine that keeps a base group on and adds further groups when
 * Board_sc.totalkilled reaches set values, or a fixed batch paired with a coroutine that shows one
 * extra object for a few seconds. The staged coroutines depend on Board_sc.totalkilled changing,
 * which the code here reads but never writes. Coroutines are started and stopped by their string
 * names, so a method's name and the strings passed to StartCoroutine and StopCoroutine must stay
 * identical, including letter case.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spawn_enemy : MonoBehaviour
{
    /// <summary>
    /// Ten inspector-assigned arrays; the code only ever calls SetActive on their elements, with
    /// the array and index fixed per level. Each array must be at least one longer than the highest
    /// index any reachable level uses, or that access throws. For subpoint_1 the highest is 20
    /// (LEVEL_51 and LEVEL_60_Unlimited), so it needs 21 elements in scenes that reach those
    /// levels.
    /// </summary>
    public GameObject[] subpoint_1;
    /// <summary>
    /// Highest index used is 15, in LEVEL_72, so scenes reaching that level need at least 16
    /// elements here.
    /// </summary>
    public GameObject[] subpoint_2;
    /// <summary>
    /// Highest index used is 18, in LEVEL_33, so at least 19 elements are needed where that level
    /// runs.
    /// </summary>
    public GameObject[] subpoint_3;
    /// <summary>
    /// Highest index used is 15, in LEVEL_74 and LEVEL_80_Unlimited, so at least 16 elements are
    /// needed there.
    /// </summary>
    public GameObject[] subpoint_4;
    /// <summary>
    /// Highest index used is 16, in LEVEL_65 and LEVEL_70_Unlimited, so at least 17 elements are
    /// needed there.
    /// </summary>
    public GameObject[] subpoint_5;
    /// <summary>
    /// Highest index used is 22, in LEVEL_66, so at least 23 elements are needed where that level
    /// runs.
    /// </summary>
    public GameObject[] subpoint_6;
    /// <summary>
    /// Highest index used is 24, in LEVEL_37, so at least 25 elements are needed where that level
    /// runs.
    /// </summary>
    public GameObject[] subpoint_7;
    /// <summary>
    /// Highest index used is 14, in LEVEL_8 and LEVEL_78, so at least 15 elements are needed there.
    /// </summary>
    public GameObject[] subpoint_8;
    /// <summary>
    /// Highest index used is 17, in LEVEL_79, so at least 18 elements are needed where that level
    /// runs.
    /// </summary>
    public GameObject[] subpoint_9;
    /// <summary>
    /// Highest index used is 19, by LEVEL_80_warn, so at least 20 elements are needed where level
    /// 80 runs.
    /// </summary>
    public GameObject[] subpoint_10;
    /// <summary>
    /// Read and written only by LEVEL_80. It starts at 0 as an int field default and flips between
    /// 0 and 1 so that each of that level's last three thresholds starts LEVEL_80_warn once rather
    /// than on every pass of the loop.
    /// </summary>
    private int warning;

    /// <summary>
    /// Unity calls this once before the component's first frame update. It is the single entry
    /// point: it sets Board_sc.remainkilled for the chosen level and either switches objects on
    /// directly or starts the coroutine named after the level; nothing else in the class starts a
    /// top-level coroutine.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key is absent, and no case below handles 0, so a
        // missing key leaves every object as the scene set it and Board_sc.remainkilled untouched.
        int n = PlayerPrefs.GetInt("CurrentLevel");

        // The eight city blocks are separate ifs, and each switch lists only its own ten levels,
        // so the pair must agree: city 1 with level 15, for example, matches no case and nothing
        // is started.
        if (PlayerPrefs.GetInt("city") == 1)
        {
            switch (n)
            {
                // Level 1 is the one branch with no coroutine: six objects, subpoint_1[0] to [5],
                // are switched on here and nothing later reacts to Board_sc.totalkilled.
                case 1:
                    Board_sc.remainkilled = 6;
                    // The <= 5 bound covers indices 0 through 5, six elements; a shorter array
                    // throws and ends Start at this point.
                    for (int l = 0; l <= 5; l++)
                    {
                        subpoint_1[l].SetActive(true);
                    }
                    break;

                // Levels 2 to 6, 8 and 9 hand everything to a staged coroutine; the figure written
                // first is the one Board_sc.remainkilled starts from.
                case 2:
                    Board_sc.remainkilled = 6;
                    StartCoroutine("LEVEL_2");
                    break;

                case 3:
                    Board_sc.remainkilled = 6;
                    StartCoroutine("LEVEL_3");
                    break;

                case 4:
                    Board_sc.remainkilled = 8;
                    StartCoroutine("LEVEL_4");
                    break;

                case 5:
                    Board_sc.remainkilled = 9;
                    StartCoroutine("LEVEL_5");
                    break;

                case 6:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_6");
                    break;

                // Level 7 switches on subpoint_7[0] to [2] here and then starts LEVEL_7, which
                // handles index 3 separately.
                case 7:
                    Board_sc.remainkilled = 1;
                    // The loop stops at index 2 so that index 3 stays with LEVEL_7, which turns it
                    // off again after five seconds; widening this range to 3 would make that
                    // object appear and then disappear.
                    for (int k = 0; k <= 2; k++)
                    {
                        subpoint_7[k].SetActive(true);
                    }
                    StartCoroutine("LEVEL_7");
                    break;

                case 8:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_8");
                    break;

                case 9:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_9");
                    break;

                // Levels 10, 20, 30, 50, 60, 70 and 80 have two variants chosen by the saved
                // "Mission" value: 6 picks the _Unlimited coroutine with a much larger figure (57
                // here against 10), any other value picks the normal one.
                case 10:
                    // A missing "Mission" key reads as 0, which selects the normal variant.
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 57;
                        StartCoroutine("LEVEL_10_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 10;
                        StartCoroutine("LEVEL_10");
                    }
                    break;
            }
        }

        // City 2 covers levels 11 to 20 with the same three branch shapes as city 1.
        if (PlayerPrefs.GetInt("city") == 2)
        {
            switch (n)
            {
                case 11:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_11");
                    break;

                // Level 12 pairs a fixed batch with a timed coroutine: subpoint_2[0] to [5] are
                // switched on here, and LEVEL_12 shows index 6 for five seconds, the first index
                // past this loop.
                case 12:
                    Board_sc.remainkilled = 1;
                    for (int j = 0; j <= 5; j++)
                    {
                        subpoint_2[j].SetActive(true);
                    }
                    StartCoroutine("LEVEL_12");
                    break;

                case 13:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_13");
                    break;

                case 14:
                    Board_sc.remainkilled = 11;
                    StartCoroutine("LEVEL_14");
                    break;

                case 15:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_15");
                    break;

                // Same pairing on subpoint_6: indices 0 to 5 here, index 6 shown for five seconds
                // by LEVEL_16.
                case 16:
                    Board_sc.remainkilled = 1;
                    for (int i = 0; i <= 5; i++)
                    {
                        subpoint_6[i].SetActive(true);
                    }
                    StartCoroutine("LEVEL_16");
                    break;

                case 17:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_17");
                    break;

                case 18:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_18");
                    break;

                case 19:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_19");
                    break;

                // With "Mission" at 6 the figure is 53 and LEVEL_20_Unlimited runs; otherwise 12
                // and LEVEL_20.
                case 20:
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 53;
                        StartCoroutine("LEVEL_20_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 12;
                        StartCoroutine("LEVEL_20");
                    }
                    break;
            }
        }

        // City 3 covers levels 21 to 30.
        if (PlayerPrefs.GetInt("city") == 3)
        {
            switch (n)
            {
                case 21:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_21");
                    break;

                case 22:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_22");
                    break;

                case 23:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_23");
                    break;

                case 24:
                    Board_sc.remainkilled = 11;
                    StartCoroutine("LEVEL_24");
                    break;

                // Indices 0 to 5 of subpoint_5 come on here; LEVEL_25 shows index 6 for five
                // seconds.
                case 25:
                    Board_sc.remainkilled = 1;
                    for (int h = 0; h <= 5; h++)
                    {
                        subpoint_5[h].SetActive(true);
                    }
                    StartCoroutine("LEVEL_25");
                    break;

                case 26:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_26");
                    break;

                case 27:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_27");
                    break;

                // Indices 0 to 5 of subpoint_8 come on here; LEVEL_28 shows index 6 for five
                // seconds.
                case 28:
                    Board_sc.remainkilled = 1;
                    for (int g = 0; g <= 5; g++)
                    {
                        subpoint_8[g].SetActive(true);
                    }
                    StartCoroutine("LEVEL_28");
                    break;

                case 29:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_29");
                    break;

                // With "Mission" at 6 the figure is 64 and LEVEL_30_Unlimited runs; otherwise 13
                // and LEVEL_30.
                case 30:
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 64;
                        StartCoroutine("LEVEL_30_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 13;
                        StartCoroutine("LEVEL_30");
                    }
                    break;
            }
        }

        // City 4 covers levels 31 to 40.
        if (PlayerPrefs.GetInt("city") == 4)
        {
            switch (n)
            {
                case 31:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_31");
                    break;

                case 32:
                    Board_sc.remainkilled = 11;
                    StartCoroutine("LEVEL_32");
                    break;

                case 33:
                    Board_sc.remainkilled = 11;
                    StartCoroutine("LEVEL_33");
                    break;

                // Indices 0 to 5 of subpoint_4 come on here; LEVEL_34 shows index 6 for five
                // seconds.
                case 34:
                    Board_sc.remainkilled = 1;
                    for (int f = 0; f <= 5; f++)
                    {
                        subpoint_4[f].SetActive(true);
                    }
                    StartCoroutine("LEVEL_34");
                    break;

                case 35:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_35");
                    break;

                case 36:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_36");
                    break;

                case 37:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_37");
                    break;

                // Indices 0 to 5 of subpoint_8 come on here, as for level 28; LEVEL_38 shows index
                // 6 for five seconds.
                case 38:
                    Board_sc.remainkilled = 1;
                    for (int e = 0; e <= 5; e++)
                    {
                        subpoint_8[e].SetActive(true);
                    }
                    StartCoroutine("LEVEL_38");
                    break;

                case 39:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_39");
                    break;

                // Level 40 has no "Mission" check, so it starts LEVEL_40 whatever that value is.
                case 40:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_40");
                    break;
            }
        }

        // City 5 covers levels 41 to 50.
        if (PlayerPrefs.GetInt("city") == 5)
        {
            switch (n)
            {
                case 41:
                    Board_sc.remainkilled = 10;
                    StartCoroutine("LEVEL_41");
                    break;

                // This batch is seven objects rather than six: the bound is <= 6.
                case 42:
                    Board_sc.remainkilled = 1;
                    // Indices 0 to 6 of subpoint_2; LEVEL_42 shows index 7, the next one, for five
                    // seconds.
                    for (int d = 0; d <= 6; d++)
                    {
                        subpoint_2[d].SetActive(true);
                    }
                    StartCoroutine("LEVEL_42");
                    break;

                case 43:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_43");
                    break;

                case 44:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_44");
                    break;

                case 45:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_45");
                    break;

                case 46:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_46");
                    break;

                // Indices 0 to 6 of subpoint_7 come on here; LEVEL_47 shows index 7 for five
                // seconds.
                case 47:
                    Board_sc.remainkilled = 1;
                    for (int c = 0; c <= 6; c++)
                    {
                        subpoint_7[c].SetActive(true);
                    }
                    StartCoroutine("LEVEL_47");
                    break;

                case 48:
                    Board_sc.remainkilled = 16;
                    StartCoroutine("LEVEL_48");
                    break;

                case 49:
                    Board_sc.remainkilled = 18;
                    StartCoroutine("LEVEL_49");
                    break;

                // With "Mission" at 6 the figure is 60 and LEVEL_50_Unlimited runs; otherwise 15
                // and LEVEL_50.
                case 50:
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 60;
                        StartCoroutine("LEVEL_50_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 15;
                        StartCoroutine("LEVEL_50");
                    }
                    break;
            }
        }

        // City 6 covers levels 51 to 60.
        if (PlayerPrefs.GetInt("city") == 6)
        {
            switch (n)
            {
                case 51:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_51");
                    break;

                case 52:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_52");
                    break;

                // Indices 0 to 6 of subpoint_3 come on here; LEVEL_53 shows index 7 for five
                // seconds.
                case 53:
                    Board_sc.remainkilled = 1;
                    for (int b = 0; b <= 6; b++)
                    {
                        subpoint_3[b].SetActive(true);
                    }
                    StartCoroutine("LEVEL_53");
                    break;

                case 54:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_54");
                    break;

                // Indices 0 to 6 of subpoint_5 come on here; LEVEL_55 shows index 7 for five
                // seconds.
                case 55:
                    Board_sc.remainkilled = 1;
                    for (int a = 0; a <= 6; a++)
                    {
                        subpoint_5[a].SetActive(true);
                    }
                    StartCoroutine("LEVEL_55");
                    break;

                case 56:
                    Board_sc.remainkilled = 18;
                    StartCoroutine("LEVEL_56");
                    break;

                case 57:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_57");
                    break;

                // Indices 0 to 6 of subpoint_8 come on here; LEVEL_58 shows index 7 for five
                // seconds.
                case 58:
                    Board_sc.remainkilled = 1;
                    for (int m = 0; m <= 6; m++)
                    {
                        subpoint_8[m].SetActive(true);
                    }
                    StartCoroutine("LEVEL_58");
                    break;

                // Level 59 sets the figure to 5 and switches on five objects, subpoint_9[0] to
                // [4]; LEVEL_59 then shows index 5 for five seconds.
                case 59:
                    Board_sc.remainkilled = 5;
                    for (int i = 0; i <= 4; i++)
                    {
                        subpoint_9[i].SetActive(true);
                    }
                    StartCoroutine("LEVEL_59");
                    break;

                // With "Mission" at 6 the figure is 70 and LEVEL_60_Unlimited runs; otherwise 12
                // and LEVEL_60.
                case 60:
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 70;
                        StartCoroutine("LEVEL_60_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 12;
                        StartCoroutine("LEVEL_60");
                    }
                    break;
            }
        }

        // City 7 covers levels 61 to 70.
        if (PlayerPrefs.GetInt("city") == 7)
        {
            switch (n)
            {
                // Indices 0 to 5 of subpoint_1 come on here; LEVEL_61 shows index 6 for five
                // seconds.
                case 61:
                    Board_sc.remainkilled = 1;
                    for (int i = 0; i <= 5; i++)
                    {
                        subpoint_1[i].SetActive(true);
                    }
                    StartCoroutine("LEVEL_61");
                    break;

                case 62:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_62");
                    break;

                case 63:
                    Board_sc.remainkilled = 12;
                    StartCoroutine("LEVEL_63");
                    break;

                case 64:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_64");
                    break;

                case 65:
                    Board_sc.remainkilled = 17;
                    StartCoroutine("LEVEL_65");
                    break;

                case 66:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_66");
                    break;

                case 67:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_67");
                    break;

                // Eight objects this time, subpoint_8[0] to [7]; LEVEL_68 shows index 8 for five
                // seconds.
                case 68:
                    Board_sc.remainkilled = 1;
                    for (int i = 0; i <= 7; i++)
                    {
                        subpoint_8[i].SetActive(true);
                    }
                    StartCoroutine("LEVEL_68");
                    break;

                case 69:
                    Board_sc.remainkilled = 10;
                    StartCoroutine("LEVEL_69");
                    break;

                // With "Mission" at 6 the figure is 75 and LEVEL_70_Unlimited runs; otherwise 13
                // and LEVEL_70.
                case 70:
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 75;
                        StartCoroutine("LEVEL_70_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 13;
                        StartCoroutine("LEVEL_70");
                    }
                    break;
            }
        }

        // City 8 covers levels 71 to 80.
        if (PlayerPrefs.GetInt("city") == 8)
        {
            switch (n)
            {
                // Ten objects, subpoint_1[0] to [9], so subpoint_1 needs at least 11 elements
                // here, counting index 10 shown for five seconds by LEVEL_71.
                case 71:
                    Board_sc.remainkilled = 1;
                    for (int i = 0; i <= 9; i++)
                    {
                        subpoint_1[i].SetActive(true);
                    }
                    StartCoroutine("LEVEL_71");
                    break;

                case 72:
                    Board_sc.remainkilled = 8;
                    StartCoroutine("LEVEL_72");
                    break;

                case 73:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_73");
                    break;

                case 74:
                    Board_sc.remainkilled = 16;
                    StartCoroutine("LEVEL_74");
                    break;

                // Indices 0 to 5 of subpoint_5 come on here; LEVEL_75 shows index 6 for five
                // seconds.
                case 75:
                    Board_sc.remainkilled = 1;
                    for (int i = 0; i <= 5; i++)
                    {
                        subpoint_5[i].SetActive(true);
                    }
                    StartCoroutine("LEVEL_75");
                    break;

                case 76:
                    Board_sc.remainkilled = 15;
                    StartCoroutine("LEVEL_76");
                    break;

                case 77:
                    Board_sc.remainkilled = 13;
                    StartCoroutine("LEVEL_77");
                    break;

                case 78:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_78");
                    break;

                case 79:
                    Board_sc.remainkilled = 14;
                    StartCoroutine("LEVEL_79");
                    break;

                // With "Mission" at 6 the figure is 69 and LEVEL_80_Unlimited runs; otherwise 24
                // and LEVEL_80, the one level that uses the warning flag.
                case 80:
                    if (PlayerPrefs.GetInt("Mission") == 6)
                    {
                        Board_sc.remainkilled = 69;
                        StartCoroutine("LEVEL_80_Unlimited");
                    }
                    else
                    {
                        Board_sc.remainkilled = 24;
                        StartCoroutine("LEVEL_80");
                    }
                    break;

            }
        }
    }

    void Update()
    {

    }

    /// <summary>
    /// Keeps subpoint_2[0] to [2] on, adds [3] and [4] while Board_sc.totalkilled is 2, adds [5] at
    /// 4 and ends. That is 3 + 2 + 1 = 6 objects, the same figure Start writes for level 2.
    /// </summary>
    IEnumerator LEVEL_2()
    {
        while (true)
        {
            // A zero-second wait hands control back to Unity, so the loop resumes on a later frame
            // instead of holding the frame forever; the same pattern opens every staged loop
            // below.
            yield return new WaitForSeconds(0f);
            // These calls repeat on every pass until the loop ends, so if something else turns one
            // of them off meanwhile, it is back on at the next pass. SetActive(true) on an object
            // that is already active leaves it unchanged.
            subpoint_2[0].SetActive(true);
            subpoint_2[1].SetActive(true);
            subpoint_2[2].SetActive(true);

            // The tests use == rather than >=, so a group is switched on only on passes where the
            // count sits exactly at that value; if the count moves from 1 to 3 between two passes,
            // this group stays off. Once on, nothing here turns it off.
            if (Board_sc.totalkilled == 2)
            {
                subpoint_2[3].SetActive(true);
                subpoint_2[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_2[5].SetActive(true);
                // StopCoroutine with the same string ends the coroutine that Start launched under
                // that name. The call does not return from the method, so the rest of this pass
                // still runs and the loop ends at its next yield.
                StopCoroutine("LEVEL_2");
            }

        }

    }

    /// <summary>
    /// Same shape as LEVEL_2 on subpoint_3: indices 0 to 2 from the start, 3 and 4 at a count of 2,
    /// 5 at 4, then the loop ends; 6 objects, matching Start's figure for level 3.
    /// </summary>
    IEnumerator LEVEL_3()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_3[3].SetActive(true);
                subpoint_3[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_3[5].SetActive(true);
                StopCoroutine("LEVEL_3");
            }

        }

    }

    /// <summary>
    /// Indices 0 to 2 of subpoint_4 from the start, 3 to 5 at a count of 2, 6 and 7 at 4, then the
    /// loop ends. That is 3 + 3 + 2 = 8, the figure Start writes for level 4.
    /// </summary>
    IEnumerator LEVEL_4()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_4[3].SetActive(true);
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
                StopCoroutine("LEVEL_4");
            }

        }

    }

    /// <summary>
    /// subpoint_5[0] to [3] from the start; at 2, indices 4, 5 and 8; at 4, indices 6 and 7, then
    /// the loop ends. Index 8 arrives before 6 and 7, so array order is not arrival order. 4 + 3 +
    /// 2 = 9, matching Start's figure.
    /// </summary>
    IEnumerator LEVEL_5()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_5[0].SetActive(true);
            subpoint_5[1].SetActive(true);
            subpoint_5[2].SetActive(true);
            subpoint_5[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_5[4].SetActive(true);
                subpoint_5[5].SetActive(true);
                subpoint_5[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_5[6].SetActive(true);
                subpoint_5[7].SetActive(true);
                StopCoroutine("LEVEL_5");
            }

        }

    }

    /// <summary>
    /// subpoint_6[0] to [3] from the start, 4 and 5 at a count of 2, then 6 to 8 at 6, after which
    /// the loop ends.
    /// </summary>
    IEnumerator LEVEL_6()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
                StopCoroutine("LEVEL_6");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_7[3] at once, waits five seconds, then hides it. WaitForSeconds counts scaled
    /// time, so while Time.timeScale is 0 the object stays shown until time runs again. Other timed
    /// coroutines below follow this shape with a different array and index.
    /// </summary>
    IEnumerator LEVEL_7()
    {
        subpoint_7[3].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_7[3].SetActive(false);
        StopCoroutine("LEVEL_7");

    }

    /// <summary>
    /// subpoint_8[0] to [3] from the start; 4 to 6 at 2; 13, 14 and 7 to 9 at 5; 10 to 12 at 8,
    /// then the loop ends. 4 + 3 + 5 + 3 = 15, the figure Start writes for level 8.
    /// </summary>
    IEnumerator LEVEL_8()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_8[0].SetActive(true);
            subpoint_8[1].SetActive(true);
            subpoint_8[2].SetActive(true);
            subpoint_8[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_8[4].SetActive(true);
                subpoint_8[5].SetActive(true);
                subpoint_8[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_8[13].SetActive(true);
                subpoint_8[14].SetActive(true);
                subpoint_8[7].SetActive(true);
                subpoint_8[8].SetActive(true);
                subpoint_8[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_8[10].SetActive(true);
                subpoint_8[11].SetActive(true);
                subpoint_8[12].SetActive(true);
                StopCoroutine("LEVEL_8");
            }

        }

    }

    /// <summary>
    /// subpoint_9[0] to [3] and [12] from the start; 4 to 6 at 2; 7 and 8 at 5; 9 to 11 at 8,
    /// together with subpoint_3[6], and then the loop ends.
    /// </summary>
    IEnumerator LEVEL_9()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_9[0].SetActive(true);
            subpoint_9[1].SetActive(true);
            subpoint_9[2].SetActive(true);
            subpoint_9[3].SetActive(true);
            subpoint_9[12].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_9[4].SetActive(true);
                subpoint_9[5].SetActive(true);
                subpoint_9[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_9[7].SetActive(true);
                subpoint_9[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_9[9].SetActive(true);
                subpoint_9[10].SetActive(true);
                subpoint_9[11].SetActive(true);
                // This one object comes from a different array, so level 9 scenes need subpoint_3
                // filled up to index 6 as well.
                subpoint_3[6].SetActive(true);
                StopCoroutine("LEVEL_9");
            }

        }

    }

    /// <summary>
    /// Uses subpoint_8[0] to [3] as its base group and adds single subpoint_10 objects: [0] at a
    /// count of 2, [1] at 3, [2] at 7. At 7 it also starts LEVEL_10_Warn and ends the loop.
    /// </summary>
    IEnumerator LEVEL_10()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_8[0].SetActive(true);
            subpoint_8[1].SetActive(true);
            subpoint_8[2].SetActive(true);
            subpoint_8[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_10[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_10[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                // The warning runs under its own name, so the StopCoroutine("LEVEL_10") two lines
                // down does not cut it short; it still shows subpoint_10[3] for its full five
                // seconds. Because the loop ends at the next yield, this start happens once.
                StartCoroutine("LEVEL_10_Warn");
                subpoint_10[2].SetActive(true);
                StopCoroutine("LEVEL_10");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[3] for five seconds and hides it again. Its name uses a capital W, unlike
    /// the other warning coroutines, and the string in LEVEL_10 must match that exactly.
    /// </summary>
    IEnumerator LEVEL_10_Warn()
    {
        subpoint_10[3].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[3].SetActive(false);
        StopCoroutine("LEVEL_10_Warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 10. It has no StopCoroutine, so after its last threshold (51)
    /// it keeps looping and re-enabling subpoint_8[0] to [3] until the GameObject is deactivated or
    /// the component destroyed. Start gives this variant a figure of 57.
    /// </summary>
    IEnumerator LEVEL_10_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_8[0].SetActive(true);
            subpoint_8[1].SetActive(true);
            subpoint_8[2].SetActive(true);
            subpoint_8[3].SetActive(true);

            // Thresholds here are offset from LEVEL_10: subpoint_10[0] comes at 3 rather than 2.
            if (Board_sc.totalkilled == 3)
            {
                subpoint_10[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_10[1].SetActive(true);
            }

            // From 7 onward the groups are drawn in turn from subpoint_2, 3, 4, 5, 6, 8, 9 and 1,
            // so a scene running this variant needs each of those arrays filled up to the indices
            // named below, for example subpoint_8 up to 12.
            if (Board_sc.totalkilled == 7)
            {
                subpoint_2[0].SetActive(true);
                subpoint_2[1].SetActive(true);
                subpoint_2[2].SetActive(true);
                subpoint_2[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_2[4].SetActive(true);
                subpoint_2[5].SetActive(true);
                subpoint_3[0].SetActive(true);
                subpoint_3[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 14)
            {
                subpoint_3[2].SetActive(true);
                subpoint_3[3].SetActive(true);
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 19)
            {
                subpoint_3[6].SetActive(true);
                subpoint_4[0].SetActive(true);
                subpoint_4[1].SetActive(true);
                subpoint_4[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 23)
            {
                subpoint_4[3].SetActive(true);
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 27)
            {
                subpoint_4[7].SetActive(true);
                subpoint_5[8].SetActive(true);
                subpoint_5[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 31)
            {
                subpoint_5[6].SetActive(true);
                subpoint_5[5].SetActive(true);
                subpoint_5[4].SetActive(true);
                subpoint_5[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 35)
            {
                subpoint_5[2].SetActive(true);
                subpoint_5[1].SetActive(true);
                subpoint_6[1].SetActive(true);
                subpoint_6[2].SetActive(true);

            }

            if (Board_sc.totalkilled == 39)
            {
                subpoint_6[3].SetActive(true);
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 43)
            {
                subpoint_6[7].SetActive(true);
                subpoint_8[8].SetActive(true);
                subpoint_8[9].SetActive(true);
                subpoint_8[10].SetActive(true);
            }


            if (Board_sc.totalkilled == 46)
            {
                subpoint_6[7].SetActive(true);
                subpoint_8[11].SetActive(true);
                subpoint_8[12].SetActive(true);
                subpoint_9[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 49)
            {
                subpoint_1[1].SetActive(true);
                subpoint_8[4].SetActive(true);
                subpoint_8[5].SetActive(true);
                subpoint_8[6].SetActive(true);
            }

            // Last threshold of this variant: past 51 nothing new is added, but the loop carries
            // on re-enabling its base group.
            if (Board_sc.totalkilled == 51)
            {
                subpoint_8[7].SetActive(true);
                subpoint_10[1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Keeps subpoint_1[1] to [3] on, adds index 0 at a count of 1, 4 to 6 at 2, and 7 at 6, after
    /// which the loop ends.
    /// </summary>
    IEnumerator LEVEL_11()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_1[1].SetActive(true);
            subpoint_1[2].SetActive(true);
            subpoint_1[3].SetActive(true);

            if (Board_sc.totalkilled == 1)
            {
                subpoint_1[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 2)
            {
                subpoint_1[4].SetActive(true);
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_1[7].SetActive(true);
                StopCoroutine("LEVEL_11");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_2[6] for five seconds; Start's level 12 branch has already switched on
    /// indices 0 to 5, so the two never touch the same object.
    /// </summary>
    IEnumerator LEVEL_12()
    {
        subpoint_2[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_2[6].SetActive(false);
        StopCoroutine("LEVEL_12");

    }

    /// <summary>
    /// subpoint_3[0] to [2] from the start, 3 to 5 at a count of 2, 6 and 7 at 3, and 8 at 6, after
    /// which the loop ends.
    /// </summary>
    IEnumerator LEVEL_13()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_3[3].SetActive(true);
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_3[8].SetActive(true);
                StopCoroutine("LEVEL_13");
            }

        }

    }

    /// <summary>
    /// subpoint_4[0] to [2] plus [11] from the start; 3 at a count of 2; 4 to 6 at 3; 7 to 9 at 6;
    /// 10 at 8, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_14()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);
            subpoint_4[11].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_4[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_4[7].SetActive(true);
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_4[10].SetActive(true);
                StopCoroutine("LEVEL_14");
            }

        }

    }

    /// <summary>
    /// subpoint_5[0] to [3] from the start; 4 and 5 at 2; 12, 13 and 6 to 8 at 4; 9 at 7; 10 and 11
    /// at 8, then the loop ends. 4 + 2 + 5 + 1 + 2 = 14, the figure Start writes for level 15.
    /// </summary>
    IEnumerator LEVEL_15()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_5[0].SetActive(true);
            subpoint_5[1].SetActive(true);
            subpoint_5[2].SetActive(true);
            subpoint_5[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_5[4].SetActive(true);
                subpoint_5[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_5[12].SetActive(true);
                subpoint_5[13].SetActive(true);
                subpoint_5[6].SetActive(true);
                subpoint_5[7].SetActive(true);
                subpoint_5[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_5[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
                StopCoroutine("LEVEL_15");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_6[6] for five seconds after Start switched on indices 0 to 5 for level 16.
    /// </summary>
    IEnumerator LEVEL_16()
    {
        subpoint_6[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_6[6].SetActive(false);
        StopCoroutine("LEVEL_16");

    }

    /// <summary>
    /// subpoint_7[0] to [4] from the start, 5 to 7 at a count of 3, then 8 and 9 at 8, after which
    /// the loop ends.
    /// </summary>
    IEnumerator LEVEL_17()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_7[0].SetActive(true);
            subpoint_7[1].SetActive(true);
            subpoint_7[2].SetActive(true);
            subpoint_7[3].SetActive(true);
            subpoint_7[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_7[8].SetActive(true);
                subpoint_7[9].SetActive(true);
                StopCoroutine("LEVEL_17");
            }

        }

    }

    /// <summary>
    /// subpoint_8[0] to [3] from the start; 12 at 2; 4 to 6 at 3; 7 at 5; 8 to 11 at 8, then the
    /// loop ends. 4 + 1 + 3 + 1 + 4 = 13, matching Start's figure for level 18.
    /// </summary>
    IEnumerator LEVEL_18()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_8[0].SetActive(true);
            subpoint_8[1].SetActive(true);
            subpoint_8[2].SetActive(true);
            subpoint_8[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_8[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_8[4].SetActive(true);
                subpoint_8[5].SetActive(true);
                subpoint_8[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_8[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_8[8].SetActive(true);
                subpoint_8[9].SetActive(true);
                subpoint_8[10].SetActive(true);
                subpoint_8[11].SetActive(true);
                StopCoroutine("LEVEL_18");
            }

        }

    }

    /// <summary>
    /// subpoint_9[0] to [2] from the start; 3 to 5 at 2; 6 to 9 at 5; 10 to 12 at 8, then the loop
    /// ends. 3 + 3 + 4 + 3 = 13, matching Start's figure for level 19.
    /// </summary>
    IEnumerator LEVEL_19()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_9[0].SetActive(true);
            subpoint_9[1].SetActive(true);
            subpoint_9[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_9[3].SetActive(true);
                subpoint_9[4].SetActive(true);
                subpoint_9[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_9[6].SetActive(true);
                subpoint_9[7].SetActive(true);
                subpoint_9[8].SetActive(true);
                subpoint_9[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_9[10].SetActive(true);
                subpoint_9[11].SetActive(true);
                subpoint_9[12].SetActive(true);
                StopCoroutine("LEVEL_19");
            }

        }

    }

    /// <summary>
    /// subpoint_10[0] to [3] from the start, 4 and 5 at a count of 3; at 9 it starts LEVEL_20_warn,
    /// adds 6 and 7, and ends the loop.
    /// </summary>
    IEnumerator LEVEL_20()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);
            subpoint_10[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_10[4].SetActive(true);
                subpoint_10[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 9)
            {
                // This name uses a lowercase w, unlike LEVEL_10_Warn; the string and the method
                // below must match exactly or Unity finds no coroutine to start.
                StartCoroutine("LEVEL_20_warn");
                subpoint_10[6].SetActive(true);
                subpoint_10[7].SetActive(true);
                StopCoroutine("LEVEL_20");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[8] for five seconds, then hides it; it runs on after LEVEL_20 has stopped
    /// because it is a separate coroutine.
    /// </summary>
    IEnumerator LEVEL_20_warn()
    {
        subpoint_10[8].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[8].SetActive(false);
        StopCoroutine("LEVEL_20_warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 20. subpoint_10[0] to [3] stay on throughout, and groups from
    /// subpoint_10, 1, 3, 4, 9, 5 and 7 join at counts from 3 up to 46. There is no StopCoroutine,
    /// so the loop runs until the GameObject is deactivated or the component destroyed; Start gives
    /// it a figure of 53.
    /// </summary>
    IEnumerator LEVEL_20_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);
            subpoint_10[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_10[4].SetActive(true);
                subpoint_10[5].SetActive(true);
            }

            // At 8 this variant adds subpoint_10[6] and [7] like LEVEL_20 does at 9, but starts no
            // warning coroutine and carries on.
            if (Board_sc.totalkilled == 8)
            {
                subpoint_10[6].SetActive(true);
                subpoint_10[7].SetActive(true);
                subpoint_1[0].SetActive(true);
                subpoint_1[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_1[2].SetActive(true);
                subpoint_1[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_1[4].SetActive(true);
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 15)
            {
                subpoint_3[0].SetActive(true);
                subpoint_3[1].SetActive(true);
                subpoint_3[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 19)
            {
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 25)
            {
                subpoint_4[0].SetActive(true);
                subpoint_4[1].SetActive(true);
                subpoint_4[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 28)
            {
                subpoint_9[6].SetActive(true);
                subpoint_4[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 32)
            {
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
                subpoint_4[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 35)
            {
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 37)
            {
                subpoint_5[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 39)
            {

                subpoint_5[2].SetActive(true);
                subpoint_5[3].SetActive(true);
                subpoint_5[4].SetActive(true);
                subpoint_5[5].SetActive(true);

            }

            if (Board_sc.totalkilled == 42)
            {
                subpoint_5[6].SetActive(true);
                subpoint_5[7].SetActive(true);
                subpoint_5[8].SetActive(true);
                subpoint_5[9].SetActive(true);
            }

            // Last threshold; after 46 the loop only keeps re-enabling subpoint_10[0] to [3].
            if (Board_sc.totalkilled == 46)
            {
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
                subpoint_7[0].SetActive(true);
                subpoint_7[1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// subpoint_1[0] to [3] from the start, 4 to 7 at a count of 3, 8 to 11 at 7, then the loop
    /// ends. 4 + 4 + 4 = 12, matching Start's figure for level 21.
    /// </summary>
    IEnumerator LEVEL_21()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_1[0].SetActive(true);
            subpoint_1[1].SetActive(true);
            subpoint_1[2].SetActive(true);
            subpoint_1[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_1[4].SetActive(true);
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
                subpoint_1[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_1[8].SetActive(true);
                subpoint_1[9].SetActive(true);
                subpoint_1[10].SetActive(true);
                subpoint_1[11].SetActive(true);
                StopCoroutine("LEVEL_21");
            }

        }

    }

    /// <summary>
    /// subpoint_2[0] to [3] from the start; 4 at 3; 5 to 8 at 5; 9 at 8, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_22()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_2[0].SetActive(true);
            subpoint_2[1].SetActive(true);
            subpoint_2[2].SetActive(true);
            subpoint_2[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_2[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_2[5].SetActive(true);
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
                subpoint_2[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_2[9].SetActive(true);
                StopCoroutine("LEVEL_22");
            }

        }

    }

    /// <summary>
    /// subpoint_3[0] to [3] from the start; 4 at 3; 5 to 8 at 5; 9 to 11 at 8; 12 and 13 at 11,
    /// then the loop ends. 4 + 1 + 4 + 3 + 2 = 14, matching Start's figure for level 23.
    /// </summary>
    IEnumerator LEVEL_23()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);
            subpoint_3[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_3[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_3[9].SetActive(true);
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_3[12].SetActive(true);
                subpoint_3[13].SetActive(true);
                StopCoroutine("LEVEL_23");
            }

        }

    }

    /// <summary>
    /// subpoint_4[0] to [2] from the start; 3 and 4 at 2; 5 to 7 at 4; 8 to 10 at 7, then the loop
    /// ends. 3 + 2 + 3 + 3 = 11, matching Start's figure for level 24.
    /// </summary>
    IEnumerator LEVEL_24()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_4[3].SetActive(true);
                subpoint_4[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                StopCoroutine("LEVEL_24");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_5[6] for five seconds after Start switched on indices 0 to 5 for level 25;
    /// LEVEL_75 has the same body.
    /// </summary>
    IEnumerator LEVEL_25()
    {
        subpoint_5[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_5[6].SetActive(false);
        StopCoroutine("LEVEL_25");

    }

    /// <summary>
    /// subpoint_6[0] to [3] from the start, 4 to 6 at a count of 3, 7 and 8 at 6, after which the
    /// loop ends.
    /// </summary>
    IEnumerator LEVEL_26()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
                StopCoroutine("LEVEL_26");
            }

        }

    }

    /// <summary>
    /// subpoint_7[0] to [3] from the start; 4 and 13 at 3; 5 to 7 at 4; 8 and 9 at 7; 10 to 12 at
    /// 8, then the loop ends. 4 + 2 + 3 + 2 + 3 = 14, matching Start's figure for level 27.
    /// </summary>
    IEnumerator LEVEL_27()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_7[0].SetActive(true);
            subpoint_7[1].SetActive(true);
            subpoint_7[2].SetActive(true);
            subpoint_7[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_7[4].SetActive(true);
                subpoint_7[13].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_7[8].SetActive(true);
                subpoint_7[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_7[10].SetActive(true);
                subpoint_7[11].SetActive(true);
                subpoint_7[12].SetActive(true);
                StopCoroutine("LEVEL_27");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_8[6] for five seconds after Start switched on indices 0 to 5; LEVEL_38 has
    /// the same body.
    /// </summary>
    IEnumerator LEVEL_28()
    {
        subpoint_8[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_8[6].SetActive(false);
        StopCoroutine("LEVEL_28");

    }

    /// <summary>
    /// subpoint_9[0] to [4] from the start, 5 and 6 at a count of 4, 7 and 8 at 9, after which the
    /// loop ends.
    /// </summary>
    IEnumerator LEVEL_29()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_9[0].SetActive(true);
            subpoint_9[1].SetActive(true);
            subpoint_9[2].SetActive(true);
            subpoint_9[3].SetActive(true);
            subpoint_9[4].SetActive(true);

            if (Board_sc.totalkilled == 4)
            {
                subpoint_9[5].SetActive(true);
                subpoint_9[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 9)
            {
                subpoint_9[7].SetActive(true);
                subpoint_9[8].SetActive(true);
                StopCoroutine("LEVEL_29");
            }

        }

    }

    /// <summary>
    /// Only subpoint_10[0] is kept on from the start; 1 and 2 join at 5, 3 at 6, and at 10 the loop
    /// starts LEVEL_30_warn, adds 4 and ends.
    /// </summary>
    IEnumerator LEVEL_30()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);

            if (Board_sc.totalkilled == 5)
            {
                subpoint_10[1].SetActive(true);
                subpoint_10[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_10[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                // Started before the StopCoroutine below; being a separate named coroutine, it is
                // not ended by that call.
                StartCoroutine("LEVEL_30_warn");
                subpoint_10[4].SetActive(true);
                StopCoroutine("LEVEL_30");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[5] for five seconds, then hides it.
    /// </summary>
    IEnumerator LEVEL_30_warn()
    {
        subpoint_10[5].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[5].SetActive(false);
        StopCoroutine("LEVEL_30_warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 30. Only subpoint_10[0] is re-enabled on every pass; groups
    /// from subpoint_1, 2, 10, 3, 4, 6 and 7 join at 21 thresholds from 5 up to 63, mostly two to
    /// four counts apart. With no StopCoroutine it runs until the GameObject is deactivated or the
    /// component destroyed; Start gives it a figure of 64.
    /// </summary>
    IEnumerator LEVEL_30_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);

            if (Board_sc.totalkilled == 5)
            {
                subpoint_1[0].SetActive(true);
                subpoint_1[1].SetActive(true);
                subpoint_1[3].SetActive(true);
                subpoint_1[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_2[4].SetActive(true);
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_1[7].SetActive(true);
                subpoint_1[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 14)
            {
                subpoint_10[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 16)
            {
                subpoint_2[0].SetActive(true);
                subpoint_2[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 18)
            {
                subpoint_2[3].SetActive(true);
                subpoint_2[5].SetActive(true);
                subpoint_2[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 22)
            {
                subpoint_2[7].SetActive(true);
                subpoint_2[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 25)
            {
                subpoint_3[0].SetActive(true);
                subpoint_3[1].SetActive(true);
                subpoint_3[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 28)
            {
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 31)
            {
                subpoint_3[9].SetActive(true);
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 34)
            {
                subpoint_3[12].SetActive(true);
                subpoint_3[13].SetActive(true);
                subpoint_4[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 37)
            {
                subpoint_4[2].SetActive(true);
                subpoint_4[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 39)
            {
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 42)
            {
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 45)
            {
                subpoint_6[0].SetActive(true);
                subpoint_6[1].SetActive(true);
                subpoint_6[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 48)
            {
                subpoint_6[3].SetActive(true);
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 51)
            {
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_7[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 54)
            {
                subpoint_7[1].SetActive(true);
                subpoint_7[2].SetActive(true);
                subpoint_7[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 57)
            {
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 60)
            {
                subpoint_7[8].SetActive(true);
                subpoint_7[9].SetActive(true);
                subpoint_7[10].SetActive(true);
            }

            // Last threshold; after 63 only subpoint_10[0] keeps being re-enabled.
            if (Board_sc.totalkilled == 63)
            {
                subpoint_7[11].SetActive(true);
                subpoint_7[12].SetActive(true);
            }

        }

    }

    /// <summary>
    /// subpoint_1[0] to [2] from the start; 3 and 4 at 2; 5 to 7 at 4; 8 to 11 at 7, then the loop
    /// ends. 3 + 2 + 3 + 4 = 12, matching Start's figure for level 31.
    /// </summary>
    IEnumerator LEVEL_31()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_1[0].SetActive(true);
            subpoint_1[1].SetActive(true);
            subpoint_1[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_1[3].SetActive(true);
                subpoint_1[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
                subpoint_1[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_1[8].SetActive(true);
                subpoint_1[9].SetActive(true);
                subpoint_1[10].SetActive(true);
                subpoint_1[11].SetActive(true);
                StopCoroutine("LEVEL_31");
            }

        }

    }

    /// <summary>
    /// subpoint_2[0] to [4] from the start, 5 to 7 at 3, 8 to 10 at 6, then the loop ends. 5 + 3 +
    /// 3 = 11, matching Start's figure for level 32.
    /// </summary>
    IEnumerator LEVEL_32()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_2[0].SetActive(true);
            subpoint_2[1].SetActive(true);
            subpoint_2[2].SetActive(true);
            subpoint_2[3].SetActive(true);
            subpoint_2[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_2[5].SetActive(true);
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_2[8].SetActive(true);
                subpoint_2[9].SetActive(true);
                subpoint_2[10].SetActive(true);
                StopCoroutine("LEVEL_32");
            }

        }

    }

    /// <summary>
    /// subpoint_3[0] to [3] from the start; 4 to 9 at 2; 10 to 12 at 5; 13 to 17 at 7; 18 at 8,
    /// after which the loop ends. Index 18 means subpoint_3 needs 19 elements where level 33 runs.
    /// </summary>
    IEnumerator LEVEL_33()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);
            subpoint_3[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
                subpoint_3[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
                subpoint_3[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_3[13].SetActive(true);
                subpoint_3[14].SetActive(true);
                subpoint_3[15].SetActive(true);
                subpoint_3[16].SetActive(true);
                subpoint_3[17].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_3[18].SetActive(true);
                StopCoroutine("LEVEL_33");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_4[6] for five seconds after Start switched on indices 0 to 5 for level 34.
    /// </summary>
    IEnumerator LEVEL_34()
    {
        subpoint_4[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_4[6].SetActive(false);
        StopCoroutine("LEVEL_34");

    }

    /// <summary>
    /// Switches on subpoint_5 in pairs as the count climbs: [0],[1] at 0, [2],[3] at 1, [4],[5] at
    /// 2, [6],[7] at 3, [8],[9] at 4, and [10],[11] at 6, where the loop ends. Six pairs make 12,
    /// matching Start's figure for level 35.
    /// </summary>
    IEnumerator LEVEL_35()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);

            // Unlike loops with an unconditional base group, even the first pair is gated on the
            // count, so [0] and [1] are re-enabled only while the count is still 0.
            if (Board_sc.totalkilled == 0)
            {
                subpoint_5[0].SetActive(true);
                subpoint_5[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 1)
            {
                subpoint_5[2].SetActive(true);
                subpoint_5[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 2)
            {
                subpoint_5[4].SetActive(true);
                subpoint_5[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_5[6].SetActive(true);
                subpoint_5[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_5[8].SetActive(true);
                subpoint_5[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
                StopCoroutine("LEVEL_35");
            }

        }

    }

    /// <summary>
    /// subpoint_6[0] to [4] from the start, 5 to 8 at 3, 9 to 11 at 7, then the loop ends. 5 + 4 +
    /// 3 = 12, matching Start's figure for level 36.
    /// </summary>
    IEnumerator LEVEL_36()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);
            subpoint_6[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_6[9].SetActive(true);
                subpoint_6[10].SetActive(true);
                subpoint_6[11].SetActive(true);
                StopCoroutine("LEVEL_36");
            }

        }

    }

    /// <summary>
    /// subpoint_7[0] to [3] from the start; 4 to 9 at 2; 10 and 11 at 4; 12 to 17 at 6; 18 and 19
    /// at 8; 20 to 24 at 10, after which the loop ends. Index 24 means subpoint_7 needs 25 elements
    /// where level 37 runs.
    /// </summary>
    IEnumerator LEVEL_37()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_7[0].SetActive(true);
            subpoint_7[1].SetActive(true);
            subpoint_7[2].SetActive(true);
            subpoint_7[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_7[4].SetActive(true);
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
                subpoint_7[8].SetActive(true);
                subpoint_7[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_7[10].SetActive(true);
                subpoint_7[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_7[12].SetActive(true);
                subpoint_7[13].SetActive(true);
                subpoint_7[14].SetActive(true);
                subpoint_7[15].SetActive(true);
                subpoint_7[16].SetActive(true);
                subpoint_7[17].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_7[18].SetActive(true);
                subpoint_7[19].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_7[20].SetActive(true);
                subpoint_7[21].SetActive(true);
                subpoint_7[22].SetActive(true);
                subpoint_7[23].SetActive(true);
                subpoint_7[24].SetActive(true);
                StopCoroutine("LEVEL_37");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_8[6] for five seconds, the object just past the indices 0 to 5 that Start
    /// switches on for level 38.
    /// </summary>
    IEnumerator LEVEL_38()
    {
        subpoint_8[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_8[6].SetActive(false);
        StopCoroutine("LEVEL_38");

    }

    /// <summary>
    /// Gated from the first group on: subpoint_9[0] to [3] while the count is 0, 4 to 7 at 2, 8 to
    /// 12 at 5, then the loop ends. 4 + 4 + 5 = 13, matching Start's figure for level 39.
    /// </summary>
    IEnumerator LEVEL_39()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);

            if (Board_sc.totalkilled == 0)
            {
                subpoint_9[0].SetActive(true);
                subpoint_9[1].SetActive(true);
                subpoint_9[2].SetActive(true);
                subpoint_9[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 2)
            {
                subpoint_9[4].SetActive(true);
                subpoint_9[5].SetActive(true);
                subpoint_9[6].SetActive(true);
                subpoint_9[7].SetActive(true);

            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_9[8].SetActive(true);
                subpoint_9[9].SetActive(true);
                subpoint_9[10].SetActive(true);
                subpoint_9[11].SetActive(true);
                subpoint_9[12].SetActive(true);
                StopCoroutine("LEVEL_39");
            }

        }

    }

    /// <summary>
    /// subpoint_10[0] to [5] while the count is 0, 6 and 7 at 2, 8 to 12 at 4; at 10 it starts
    /// LEVEL_40_warn, adds 13 and ends the loop. Level 40 has no Mission 6 variant.
    /// </summary>
    IEnumerator LEVEL_40()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);

            if (Board_sc.totalkilled == 0)
            {
                subpoint_10[0].SetActive(true);
                subpoint_10[1].SetActive(true);
                subpoint_10[2].SetActive(true);
                subpoint_10[3].SetActive(true);
                subpoint_10[4].SetActive(true);
                subpoint_10[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 2)
            {
                subpoint_10[6].SetActive(true);
                subpoint_10[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_10[8].SetActive(true);
                subpoint_10[9].SetActive(true);
                subpoint_10[10].SetActive(true);
                subpoint_10[11].SetActive(true);
                subpoint_10[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                StartCoroutine("LEVEL_40_warn");
                subpoint_10[13].SetActive(true);
                StopCoroutine("LEVEL_40");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[14] for five seconds, then hides it.
    /// </summary>
    IEnumerator LEVEL_40_warn()
    {
        subpoint_10[14].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[14].SetActive(false);
        StopCoroutine("LEVEL_40_warn");

    }

    /// <summary>
    /// subpoint_1[0] to [2] from the start; 3 to 5 at 2; 6 and 7 at 4; 8 and 9 at 5, then the loop
    /// ends. 3 + 3 + 2 + 2 = 10, matching Start's figure for level 41.
    /// </summary>
    IEnumerator LEVEL_41()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_1[0].SetActive(true);
            subpoint_1[1].SetActive(true);
            subpoint_1[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_1[3].SetActive(true);
                subpoint_1[4].SetActive(true);
                subpoint_1[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_1[6].SetActive(true);
                subpoint_1[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_1[8].SetActive(true);
                subpoint_1[9].SetActive(true);
                StopCoroutine("LEVEL_41");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_2[7] for five seconds; Start's level 42 loop covers indices 0 to 6, so index
    /// 7 is left to this coroutine alone.
    /// </summary>
    IEnumerator LEVEL_42()
    {
        subpoint_2[7].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_2[7].SetActive(false);
        StopCoroutine("LEVEL_42");

    }

    /// <summary>
    /// subpoint_3[0] to [4] from the start; 5 and 6 at 2; 7 to 9 at 5; 10 and 11 at 7, then the
    /// loop ends. 5 + 2 + 3 + 2 = 12, matching Start's figure for level 43.
    /// </summary>
    IEnumerator LEVEL_43()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);
            subpoint_3[3].SetActive(true);
            subpoint_3[4].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
                subpoint_3[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
                StopCoroutine("LEVEL_43");
            }

        }

    }

    /// <summary>
    /// subpoint_4[0] to [3] from the start, 4 to 7 at 2, 8 to 12 at 6, then the loop ends. 4 + 4 +
    /// 5 = 13, matching Start's figure for level 44.
    /// </summary>
    IEnumerator LEVEL_44()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);
            subpoint_4[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                subpoint_4[11].SetActive(true);
                subpoint_4[12].SetActive(true);
                StopCoroutine("LEVEL_44");
            }

        }

    }

    /// <summary>
    /// subpoint_5[0] to [3] from the start; 4 and 5 at 2; 6 and 7 at 3; 8 to 11 at 6, then the loop
    /// ends. 4 + 2 + 2 + 4 = 12, matching Start's figure for level 45.
    /// </summary>
    IEnumerator LEVEL_45()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_5[0].SetActive(true);
            subpoint_5[1].SetActive(true);
            subpoint_5[2].SetActive(true);
            subpoint_5[3].SetActive(true);


            if (Board_sc.totalkilled == 2)
            {
                subpoint_5[4].SetActive(true);
                subpoint_5[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_5[6].SetActive(true);
                subpoint_5[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_5[8].SetActive(true);
                subpoint_5[9].SetActive(true);
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
                StopCoroutine("LEVEL_45");
            }

        }

    }

    /// <summary>
    /// subpoint_6[0] to [4] from the start; 5 to 9 at 3; 10 to 12 at 7; 13 and 14 at 10, then the
    /// loop ends. 5 + 5 + 3 + 2 = 15, matching Start's figure for level 46.
    /// </summary>
    IEnumerator LEVEL_46()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);
            subpoint_6[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
                subpoint_6[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_6[10].SetActive(true);
                subpoint_6[11].SetActive(true);
                subpoint_6[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_6[13].SetActive(true);
                subpoint_6[14].SetActive(true);
                StopCoroutine("LEVEL_46");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_7[7] for five seconds after Start switched on indices 0 to 6 for level 47.
    /// </summary>
    IEnumerator LEVEL_47()
    {
        subpoint_7[7].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_7[7].SetActive(false);
        StopCoroutine("LEVEL_47");

    }

    /// <summary>
    /// subpoint_8[0] to [4] from the start; 5 to 7 at 3; 8 to 10 at 6; 11 at 11, after which the
    /// loop ends.
    /// </summary>
    IEnumerator LEVEL_48()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_8[0].SetActive(true);
            subpoint_8[1].SetActive(true);
            subpoint_8[2].SetActive(true);
            subpoint_8[3].SetActive(true);
            subpoint_8[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_8[5].SetActive(true);
                subpoint_8[6].SetActive(true);
                subpoint_8[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_8[8].SetActive(true);
                subpoint_8[9].SetActive(true);
                subpoint_8[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_8[11].SetActive(true);
                StopCoroutine("LEVEL_48");
            }

        }

    }

    /// <summary>
    /// subpoint_9[0] to [5] from the start; 6 to 8 at 3; 9 at 7; 10 to 12 at 12, after which the
    /// loop ends.
    /// </summary>
    IEnumerator LEVEL_49()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_9[0].SetActive(true);
            subpoint_9[1].SetActive(true);
            subpoint_9[2].SetActive(true);
            subpoint_9[3].SetActive(true);
            subpoint_9[4].SetActive(true);
            subpoint_9[5].SetActive(true);


            if (Board_sc.totalkilled == 3)
            {
                subpoint_9[6].SetActive(true);
                subpoint_9[7].SetActive(true);
                subpoint_9[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_9[9].SetActive(true);

            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_9[10].SetActive(true);
                subpoint_9[11].SetActive(true);
                subpoint_9[12].SetActive(true);
                StopCoroutine("LEVEL_49");
            }

        }

    }

    /// <summary>
    /// subpoint_10[0] while the count is 0, [1] at 5, [2] and [3] at 8, [4] and [5] at 11, where
    /// the loop ends. Unlike levels 10 to 40, the warning starts at 8, three counts before the loop
    /// ends.
    /// </summary>
    IEnumerator LEVEL_50()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);

            if (Board_sc.totalkilled == 0)
            {
                subpoint_10[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_10[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                StartCoroutine("LEVEL_50_warn");
                subpoint_10[2].SetActive(true);
                subpoint_10[3].SetActive(true);

            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_10[4].SetActive(true);
                subpoint_10[5].SetActive(true);
                StopCoroutine("LEVEL_50");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[6] for five seconds, then hides it.
    /// </summary>
    IEnumerator LEVEL_50_warn()
    {
        subpoint_10[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[6].SetActive(false);
        StopCoroutine("LEVEL_50_warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 50. It has no unconditional base group: the first four
    /// objects are switched on only while the count is 0, and later groups from subpoint_1, 3, 10,
    /// 4, 5 and 6 join at thresholds up to 54. With no StopCoroutine it keeps looping until the
    /// GameObject is deactivated or the component destroyed; Start gives it a figure of 60.
    /// </summary>
    IEnumerator LEVEL_50_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);

            if (Board_sc.totalkilled == 0)
            {
                // subpoint_1[2] is not in this group.
                subpoint_1[0].SetActive(true);
                subpoint_1[1].SetActive(true);
                subpoint_1[3].SetActive(true);
                subpoint_1[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
                subpoint_1[7].SetActive(true);
                subpoint_1[8].SetActive(true);
                subpoint_1[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_3[0].SetActive(true);
                subpoint_3[1].SetActive(true);
                subpoint_3[2].SetActive(true);
                subpoint_3[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_10[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 13)
            {
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 18)
            {
                subpoint_3[8].SetActive(true);
                subpoint_3[9].SetActive(true);
                subpoint_3[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 22)
            {
                subpoint_10[2].SetActive(true);
                subpoint_4[0].SetActive(true);
                subpoint_4[1].SetActive(true);
                subpoint_4[2].SetActive(true);

            }

            if (Board_sc.totalkilled == 25)
            {
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 28)
            {
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 30)
            {
                subpoint_10[3].SetActive(true);
                subpoint_4[11].SetActive(true);
                subpoint_4[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 32)
            {
                subpoint_5[0].SetActive(true);
                subpoint_5[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 35)
            {
                subpoint_5[6].SetActive(true);
                subpoint_5[3].SetActive(true);
                subpoint_5[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 37)
            {
                subpoint_5[8].SetActive(true);
                subpoint_5[9].SetActive(true);
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 41)
            {
                subpoint_3[7].SetActive(true);
                subpoint_3[11].SetActive(true);
                subpoint_4[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 44)
            {
                subpoint_5[7].SetActive(true);
                subpoint_4[7].SetActive(true);
                subpoint_5[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 48)
            {
                subpoint_6[0].SetActive(true);
                subpoint_6[1].SetActive(true);
                subpoint_6[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 51)
            {
                subpoint_6[3].SetActive(true);
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
            }

            // Last threshold; past 54 the loop keeps running but no branch matches, so it switches
            // nothing on.
            if (Board_sc.totalkilled == 54)
            {
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
            }
        }
    }

    /// <summary>
    /// subpoint_1[0] to [4] from the start, 5 to 12 at 3, 13 to 20 at 7, after which the loop ends.
    /// Index 20 means subpoint_1 needs 21 elements where level 51 runs.
    /// </summary>
    IEnumerator LEVEL_51()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_1[0].SetActive(true);
            subpoint_1[1].SetActive(true);
            subpoint_1[2].SetActive(true);
            subpoint_1[3].SetActive(true);
            subpoint_1[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_1[5].SetActive(true);
                subpoint_1[6].SetActive(true);
                subpoint_1[7].SetActive(true);
                subpoint_1[8].SetActive(true);
                subpoint_1[9].SetActive(true);
                subpoint_1[10].SetActive(true);
                subpoint_1[11].SetActive(true);
                subpoint_1[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_1[13].SetActive(true);
                subpoint_1[14].SetActive(true);
                subpoint_1[15].SetActive(true);
                subpoint_1[16].SetActive(true);
                subpoint_1[17].SetActive(true);
                subpoint_1[18].SetActive(true);
                subpoint_1[19].SetActive(true);
                subpoint_1[20].SetActive(true);
                StopCoroutine("LEVEL_51");
            }

        }

    }

    /// <summary>
    /// subpoint_2[0] to [4] from the start, 5 to 8 at 3, 9 at 7, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_52()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_2[0].SetActive(true);
            subpoint_2[1].SetActive(true);
            subpoint_2[2].SetActive(true);
            subpoint_2[3].SetActive(true);
            subpoint_2[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_2[5].SetActive(true);
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
                subpoint_2[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_2[9].SetActive(true);
                StopCoroutine("LEVEL_52");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_3[7] for five seconds after Start switched on indices 0 to 6 for level 53.
    /// </summary>
    IEnumerator LEVEL_53()
    {
        subpoint_3[7].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_3[7].SetActive(false);
        StopCoroutine("LEVEL_53");

    }

    /// <summary>
    /// subpoint_4[0] to [2] plus [12] from the start, 3 to 7 at 2, 8 to 11 at 6, after which the
    /// loop ends.
    /// </summary>
    IEnumerator LEVEL_54()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);
            subpoint_4[12].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_4[3].SetActive(true);
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                subpoint_4[11].SetActive(true);
                StopCoroutine("LEVEL_54");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_5[7] for five seconds after Start switched on indices 0 to 6 for level 55.
    /// </summary>
    IEnumerator LEVEL_55()
    {
        subpoint_5[7].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_5[7].SetActive(false);
        StopCoroutine("LEVEL_55");

    }

    /// <summary>
    /// subpoint_6[0] to [4] from the start; 5 to 8 at 3; 9 to 12 at 6; 13 to 15 at 10; 16 and 17 at
    /// 13, then the loop ends. 5 + 4 + 4 + 3 + 2 = 18, matching Start's figure for level 56.
    /// </summary>
    IEnumerator LEVEL_56()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);
            subpoint_6[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_6[9].SetActive(true);
                subpoint_6[10].SetActive(true);
                subpoint_6[11].SetActive(true);
                subpoint_6[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_6[13].SetActive(true);
                subpoint_6[14].SetActive(true);
                subpoint_6[15].SetActive(true);
            }

            if (Board_sc.totalkilled == 13)
            {
                subpoint_6[16].SetActive(true);
                subpoint_6[17].SetActive(true);
                StopCoroutine("LEVEL_56");
            }

        }

    }

    /// <summary>
    /// subpoint_7[0] to [4] from the start; 5 to 8 at 3; 9 to 12 at 6; 13 and 14 at 10, then the
    /// loop ends. 5 + 4 + 4 + 2 = 15, matching Start's figure for level 57.
    /// </summary>
    IEnumerator LEVEL_57()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_7[0].SetActive(true);
            subpoint_7[1].SetActive(true);
            subpoint_7[2].SetActive(true);
            subpoint_7[3].SetActive(true);
            subpoint_7[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
                subpoint_7[8].SetActive(true);
                
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_7[9].SetActive(true);
                subpoint_7[10].SetActive(true);
                subpoint_7[11].SetActive(true);
                subpoint_7[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_7[13].SetActive(true);
                subpoint_7[14].SetActive(true);
                StopCoroutine("LEVEL_57");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_8[7] for five seconds after Start switched on indices 0 to 6 for level 58.
    /// </summary>
    IEnumerator LEVEL_58()
    {
        subpoint_8[7].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_8[7].SetActive(false);
        StopCoroutine("LEVEL_58");

    }

    /// <summary>
    /// Shows subpoint_9[5] for five seconds; Start's level 59 branch switched on indices 0 to 4 and
    /// set the figure to 5.
    /// </summary>
    IEnumerator LEVEL_59()
    {
        subpoint_9[5].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_9[5].SetActive(false);
        StopCoroutine("LEVEL_59");

    }

    /// <summary>
    /// subpoint_10[0] to [2] from the start, 3 at a count of 1, 4 and 5 at 6; at 10 it starts
    /// LEVEL_60_warn, adds 6 and ends the loop.
    /// </summary>
    IEnumerator LEVEL_60()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);

            if (Board_sc.totalkilled == 1)
            {
                subpoint_10[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_10[4].SetActive(true);
                subpoint_10[5].SetActive(true);

            }

            if (Board_sc.totalkilled == 10)
            {
                StartCoroutine("LEVEL_60_warn");
                subpoint_10[6].SetActive(true);
                StopCoroutine("LEVEL_60");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[7] for five seconds, then hides it.
    /// </summary>
    IEnumerator LEVEL_60_warn()
    {
        subpoint_10[7].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[7].SetActive(false);
        StopCoroutine("LEVEL_60_warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 60. subpoint_10[0] to [2] stay on throughout; groups from
    /// subpoint_1, 10, 2, 6 and 7 join at 25 thresholds from 2 up to 62, every two counts from 31
    /// onward except for the step from 47 to 50. With no StopCoroutine it runs until the GameObject
    /// is deactivated or the component destroyed; Start gives it a figure of 70.
    /// </summary>
    IEnumerator LEVEL_60_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_1[0].SetActive(true);
                subpoint_1[1].SetActive(true);
                subpoint_1[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_10[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_1[3].SetActive(true);
                subpoint_1[4].SetActive(true);
                subpoint_1[9].SetActive(true);
            }

            // This variant reaches subpoint_1 up to index 20 (at 16 below), so subpoint_1 needs 21
            // elements here, as for LEVEL_51.
            if (Board_sc.totalkilled == 13)
            {
                subpoint_10[4].SetActive(true);
                subpoint_1[17].SetActive(true);
                subpoint_1[18].SetActive(true);
            }

            if (Board_sc.totalkilled == 16)
            {
                subpoint_10[5].SetActive(true);
                subpoint_1[19].SetActive(true);
                subpoint_1[20].SetActive(true);
            }

            if (Board_sc.totalkilled == 18)
            {
                subpoint_2[0].SetActive(true);
                subpoint_2[1].SetActive(true);
                subpoint_2[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 21)
            {
                subpoint_2[3].SetActive(true);
                subpoint_2[4].SetActive(true);
                subpoint_2[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 24)
            {
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
                subpoint_2[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 27)
            {
                subpoint_2[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 31)
            {
                subpoint_6[0].SetActive(true);
                subpoint_6[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 33)
            {
                subpoint_6[2].SetActive(true);
                subpoint_6[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 35)
            {
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 37)
            {
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 39)
            {
                subpoint_10[6].SetActive(true);
                subpoint_6[8].SetActive(true);
                subpoint_6[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 41)
            {
                subpoint_6[10].SetActive(true);
                subpoint_6[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 43)
            {
                subpoint_6[12].SetActive(true);
                subpoint_6[13].SetActive(true);
            }

            if (Board_sc.totalkilled == 45)
            {
                subpoint_6[14].SetActive(true);
                subpoint_6[15].SetActive(true);
            }

            if (Board_sc.totalkilled == 47)
            {
                subpoint_6[16].SetActive(true);
                subpoint_6[17].SetActive(true);
            }

            if (Board_sc.totalkilled == 50)
            {
                subpoint_7[0].SetActive(true);
                subpoint_7[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 52)
            {
                subpoint_7[2].SetActive(true);
                subpoint_7[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 54)
            {
                subpoint_7[4].SetActive(true);
                subpoint_7[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 56)
            {
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 58)
            {
                subpoint_7[8].SetActive(true);
                subpoint_7[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 60)
            {
                subpoint_7[10].SetActive(true);
                subpoint_7[11].SetActive(true);
                subpoint_7[12].SetActive(true);
            }

            // Last threshold; after 62 the loop only keeps re-enabling subpoint_10[0] to [2].
            if (Board_sc.totalkilled == 62)
            {
                subpoint_7[13].SetActive(true);
                subpoint_7[14].SetActive(true);
            }

        }

    }

    /// <summary>
    /// Shows subpoint_1[6] for five seconds after Start switched on indices 0 to 5 for level 61.
    /// </summary>
    IEnumerator LEVEL_61()
    {
        subpoint_1[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_1[6].SetActive(false);
        StopCoroutine("LEVEL_61");

    }

    /// <summary>
    /// subpoint_2[0] to [3] from the start; 4 to 7 at 2; 8 at 5; 9 and 10 at 7; 11 to 14 at 9, then
    /// the loop ends. 4 + 4 + 1 + 2 + 4 = 15, matching Start's figure for level 62.
    /// </summary>
    IEnumerator LEVEL_62()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_2[0].SetActive(true);
            subpoint_2[1].SetActive(true);
            subpoint_2[2].SetActive(true);
            subpoint_2[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_2[4].SetActive(true);
                subpoint_2[5].SetActive(true);
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_2[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_2[9].SetActive(true);
                subpoint_2[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 9)
            {
                subpoint_2[11].SetActive(true);
                subpoint_2[12].SetActive(true);
                subpoint_2[13].SetActive(true);
                subpoint_2[14].SetActive(true);
                StopCoroutine("LEVEL_62");
            }

        }

    }

    /// <summary>
    /// subpoint_3[0] to [3] from the start; 4 to 7 at 2; 8 and 9 at 5; 10 and 11 at 9, then the
    /// loop ends. 4 + 4 + 2 + 2 = 12, matching Start's figure for level 63.
    /// </summary>
    IEnumerator LEVEL_63()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);
            subpoint_3[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_3[8].SetActive(true);
                subpoint_3[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 9)
            {
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
                StopCoroutine("LEVEL_63");
            }

        }

    }

    /// <summary>
    /// subpoint_4[0] to [3] from the start, 4 to 8 at 3, 9 to 13 at 7, then the loop ends. 4 + 5 +
    /// 5 = 14, matching Start's figure for level 64.
    /// </summary>
    IEnumerator LEVEL_64()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);
            subpoint_4[3].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
                subpoint_4[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                subpoint_4[11].SetActive(true);
                subpoint_4[12].SetActive(true);
                subpoint_4[13].SetActive(true);
                StopCoroutine("LEVEL_64");
            }

        }

    }

    /// <summary>
    /// subpoint_5[0] to [4] from the start; 5 to 8 at 3; 9 to 11 at 7; 12 and 13 at 10; 14 to 16 at
    /// 12, then the loop ends. 5 + 4 + 3 + 2 + 3 = 17, matching Start's figure for level 65.
    /// </summary>
    IEnumerator LEVEL_65()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_5[0].SetActive(true);
            subpoint_5[1].SetActive(true);
            subpoint_5[2].SetActive(true);
            subpoint_5[3].SetActive(true);
            subpoint_5[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_5[5].SetActive(true);
                subpoint_5[6].SetActive(true);
                subpoint_5[7].SetActive(true);
                subpoint_5[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_5[9].SetActive(true);
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_5[12].SetActive(true);
                subpoint_5[13].SetActive(true);
            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_5[14].SetActive(true);
                subpoint_5[15].SetActive(true);
                subpoint_5[16].SetActive(true);
                StopCoroutine("LEVEL_65");
            }

        }

    }

    /// <summary>
    /// subpoint_6[0] to [3] from the start; 4 to 9 at 2; 10 and 11 at 3; 12 to 17 at 6; 18 at 10;
    /// 19 to 22 at 11, after which the loop ends. Index 22 means subpoint_6 needs 23 elements where
    /// level 66 runs.
    /// </summary>
    IEnumerator LEVEL_66()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
                subpoint_6[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 3)
            {
                subpoint_6[10].SetActive(true);
                subpoint_6[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_6[12].SetActive(true);
                subpoint_6[13].SetActive(true);
                subpoint_6[14].SetActive(true);
                subpoint_6[15].SetActive(true);
                subpoint_6[16].SetActive(true);
                subpoint_6[17].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_6[18].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_6[19].SetActive(true);
                subpoint_6[20].SetActive(true);
                subpoint_6[21].SetActive(true);
                subpoint_6[22].SetActive(true);
                StopCoroutine("LEVEL_66");
            }

        }

    }

    /// <summary>
    /// subpoint_7[0] to [4] from the start; 5 to 8 at 3; 9 and 10 at 7; 11 and 12 at 9, then the
    /// loop ends. 5 + 4 + 2 + 2 = 13, matching Start's figure for level 67.
    /// </summary>
    IEnumerator LEVEL_67()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_7[0].SetActive(true);
            subpoint_7[1].SetActive(true);
            subpoint_7[2].SetActive(true);
            subpoint_7[3].SetActive(true);
            subpoint_7[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
                subpoint_7[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_7[9].SetActive(true);
                subpoint_7[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 9)
            {
                subpoint_7[11].SetActive(true);
                subpoint_7[12].SetActive(true);
                StopCoroutine("LEVEL_67");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_8[8] for five seconds after Start switched on indices 0 to 7 for level 68.
    /// </summary>
    IEnumerator LEVEL_68()
    {
        subpoint_8[8].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_8[8].SetActive(false);
        StopCoroutine("LEVEL_68");

    }

    /// <summary>
    /// subpoint_9[0] to [3] from the start, 4 to 7 at 2, 8 to 13 at 6, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_69()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_9[0].SetActive(true);
            subpoint_9[1].SetActive(true);
            subpoint_9[2].SetActive(true);
            subpoint_9[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_9[4].SetActive(true);
                subpoint_9[5].SetActive(true);
                subpoint_9[6].SetActive(true);
                subpoint_9[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_9[8].SetActive(true);
                subpoint_9[9].SetActive(true);
                subpoint_9[10].SetActive(true);
                subpoint_9[11].SetActive(true);
                subpoint_9[12].SetActive(true);
                subpoint_9[13].SetActive(true);
                StopCoroutine("LEVEL_69");
            }

        }

    }

    /// <summary>
    /// subpoint_10[0] to [4] from the start, 5 at 3, 6 and 7 at 8; at 11 it starts LEVEL_70_warn,
    /// adds 8 and ends the loop.
    /// </summary>
    IEnumerator LEVEL_70()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);
            subpoint_10[3].SetActive(true);
            subpoint_10[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_10[5].SetActive(true);
            }


            if (Board_sc.totalkilled == 8)
            {
                subpoint_10[6].SetActive(true);
                subpoint_10[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                StartCoroutine("LEVEL_70_warn");
                subpoint_10[8].SetActive(true);
                StopCoroutine("LEVEL_70");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[9] for five seconds, then hides it.
    /// </summary>
    IEnumerator LEVEL_70_warn()
    {
        subpoint_10[9].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_10[9].SetActive(false);
        StopCoroutine("LEVEL_70_warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 70. subpoint_10[0] to [4] stay on throughout; groups from
    /// subpoint_2, 3, 4, 5 and 6 join at 23 thresholds from 4 up to 68, with a few objects from
    /// other arrays mixed in. With no StopCoroutine it runs until the GameObject is deactivated or
    /// the component destroyed; Start gives it a figure of 75.
    /// </summary>
    IEnumerator LEVEL_70_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);
            subpoint_10[3].SetActive(true);
            subpoint_10[4].SetActive(true);

            if (Board_sc.totalkilled == 4)
            {
                subpoint_2[0].SetActive(true);
                subpoint_2[1].SetActive(true);
                subpoint_2[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_2[3].SetActive(true);
                subpoint_2[4].SetActive(true);
                subpoint_2[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
                subpoint_2[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 13)
            {
                subpoint_2[9].SetActive(true);
                subpoint_2[11].SetActive(true);
                subpoint_2[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 15)
            {
                subpoint_3[0].SetActive(true);
                subpoint_2[13].SetActive(true);
                subpoint_2[14].SetActive(true);
            }

            if (Board_sc.totalkilled == 18)
            {
                subpoint_4[12].SetActive(true);
                subpoint_3[1].SetActive(true);
                subpoint_3[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 20)
            {
                subpoint_3[3].SetActive(true);
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 24)
            {
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 28)
            {
                subpoint_5[12].SetActive(true);
                subpoint_3[9].SetActive(true);
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 30)
            {
                subpoint_4[0].SetActive(true);
                subpoint_4[1].SetActive(true);
                subpoint_4[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 34)
            {
                subpoint_4[3].SetActive(true);
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 38)
            {
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
                subpoint_4[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 41)
            {
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                subpoint_4[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 43)
            {
                subpoint_2[10].SetActive(true);
                subpoint_4[13].SetActive(true);
                subpoint_5[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 46)
            {
                subpoint_5[1].SetActive(true);
                subpoint_5[2].SetActive(true);
                subpoint_5[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 48)
            {
                subpoint_5[4].SetActive(true);
                subpoint_5[5].SetActive(true);
                subpoint_5[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 51)
            {
                subpoint_5[7].SetActive(true);
                subpoint_5[8].SetActive(true);
                subpoint_5[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 54)
            {
                subpoint_5[10].SetActive(true);
                subpoint_5[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 58)
            {
                subpoint_5[13].SetActive(true);
                subpoint_5[14].SetActive(true);
                subpoint_5[15].SetActive(true);
            }

            if (Board_sc.totalkilled == 60)
            {
                subpoint_5[16].SetActive(true);
                subpoint_6[0].SetActive(true);
                subpoint_6[1].SetActive(true);
            }

            if (Board_sc.totalkilled == 62)
            {
                subpoint_6[2].SetActive(true);
                subpoint_6[3].SetActive(true);
                subpoint_6[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 65)
            {
                subpoint_6[9].SetActive(true);
                subpoint_6[10].SetActive(true);
                subpoint_6[11].SetActive(true);
            }

            // Last threshold; after 68 the loop only keeps re-enabling subpoint_10[0] to [4].
            if (Board_sc.totalkilled == 68)
            {
                subpoint_6[18].SetActive(true);
                subpoint_6[19].SetActive(true);
                subpoint_6[20].SetActive(true);
                subpoint_6[21].SetActive(true);
            }
        }


    }

    /// <summary>
    /// Shows subpoint_1[10] for five seconds after Start switched on indices 0 to 9 for level 71.
    /// </summary>
    IEnumerator LEVEL_71()
    {
        subpoint_1[10].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_1[10].SetActive(false);
        StopCoroutine("LEVEL_71");

    }

    /// <summary>
    /// subpoint_2[0] to [3] from the start, 4 to 9 at 2, 10 to 15 at 5, after which the loop ends.
    /// Index 15 means subpoint_2 needs 16 elements where level 72 runs.
    /// </summary>
    IEnumerator LEVEL_72()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_2[0].SetActive(true);
            subpoint_2[1].SetActive(true);
            subpoint_2[2].SetActive(true);
            subpoint_2[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_2[4].SetActive(true);
                subpoint_2[5].SetActive(true);
                subpoint_2[6].SetActive(true);
                subpoint_2[7].SetActive(true);
                subpoint_2[8].SetActive(true);
                subpoint_2[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_2[10].SetActive(true);
                subpoint_2[11].SetActive(true);
                subpoint_2[12].SetActive(true);
                subpoint_2[13].SetActive(true);
                subpoint_2[14].SetActive(true);
                subpoint_2[15].SetActive(true);
                StopCoroutine("LEVEL_72");
            }

        }

    }

    /// <summary>
    /// subpoint_3[0] to [3] from the start; 4 to 8 at 2; 9 to 14 at 7; 15 and 16 at 8, after which
    /// the loop ends.
    /// </summary>
    IEnumerator LEVEL_73()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_3[0].SetActive(true);
            subpoint_3[1].SetActive(true);
            subpoint_3[2].SetActive(true);
            subpoint_3[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 7)
            {
                subpoint_3[9].SetActive(true);
                subpoint_3[10].SetActive(true);
                subpoint_3[11].SetActive(true);
                subpoint_3[12].SetActive(true);
                subpoint_3[13].SetActive(true);
                subpoint_3[14].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_3[15].SetActive(true);
                subpoint_3[16].SetActive(true);
                StopCoroutine("LEVEL_73");
            }

        }

    }

    /// <summary>
    /// subpoint_4[0] to [4] from the start; 5 to 7 at 3; 8 to 11 at 6; 12 at 10; 13 to 15 at 12,
    /// then the loop ends. 5 + 3 + 4 + 1 + 3 = 16, matching Start's figure for level 74.
    /// </summary>
    IEnumerator LEVEL_74()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_4[0].SetActive(true);
            subpoint_4[1].SetActive(true);
            subpoint_4[2].SetActive(true);
            subpoint_4[3].SetActive(true);
            subpoint_4[4].SetActive(true);

            if (Board_sc.totalkilled == 3)
            {
                subpoint_4[5].SetActive(true);
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_4[8].SetActive(true);
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                subpoint_4[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_4[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_4[13].SetActive(true);
                subpoint_4[14].SetActive(true);
                subpoint_4[15].SetActive(true);
                StopCoroutine("LEVEL_74");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_5[6] for five seconds after Start switched on indices 0 to 5 for level 75.
    /// </summary>
    IEnumerator LEVEL_75()
    {
        subpoint_5[6].SetActive(true);
        yield return new WaitForSeconds(5f);
        subpoint_5[6].SetActive(false);
        StopCoroutine("LEVEL_75");

    }

    /// <summary>
    /// subpoint_6[0] to [3] from the start; 4 to 6 at 2; 7 to 10 at 5; 11 and 12 at 10; 13 to 18 at
    /// 12, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_76()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_6[0].SetActive(true);
            subpoint_6[1].SetActive(true);
            subpoint_6[2].SetActive(true);
            subpoint_6[3].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_6[4].SetActive(true);
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
                subpoint_6[9].SetActive(true);
                subpoint_6[10].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_6[11].SetActive(true);
                subpoint_6[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_6[13].SetActive(true);
                subpoint_6[14].SetActive(true);
                subpoint_6[15].SetActive(true);
                subpoint_6[16].SetActive(true);
                subpoint_6[17].SetActive(true);
                subpoint_6[18].SetActive(true);
                StopCoroutine("LEVEL_76");
            }

        }

    }

    /// <summary>
    /// Gated from the first group on: subpoint_7[0] to [4] only while the count is 0, 5 to 7 at 4,
    /// 8 at 6, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_77()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);

            if (Board_sc.totalkilled == 0)
            {
                subpoint_7[0].SetActive(true);
                subpoint_7[1].SetActive(true);
                subpoint_7[2].SetActive(true);
                subpoint_7[3].SetActive(true);
                subpoint_7[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
                subpoint_7[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 6)
            {
                subpoint_7[8].SetActive(true);
                StopCoroutine("LEVEL_77");
            }

        }

    }

    /// <summary>
    /// subpoint_8[0] to [3] plus [14] from the start; 4 at 2; 5 to 7 at 4; 8 and 9 at 8; 10 to 13
    /// at 10, after which the loop ends.
    /// </summary>
    IEnumerator LEVEL_78()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_8[0].SetActive(true);
            subpoint_8[1].SetActive(true);
            subpoint_8[2].SetActive(true);
            subpoint_8[3].SetActive(true);
            subpoint_8[14].SetActive(true);

            if (Board_sc.totalkilled == 2)
            {
                subpoint_8[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 4)
            {
                subpoint_8[5].SetActive(true);
                subpoint_8[6].SetActive(true);
                subpoint_8[7].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_8[8].SetActive(true);
                subpoint_8[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 10)
            {
                subpoint_8[10].SetActive(true);
                subpoint_8[11].SetActive(true);
                subpoint_8[12].SetActive(true);
                subpoint_8[13].SetActive(true);
                StopCoroutine("LEVEL_78");
            }

        }

    }

    /// <summary>
    /// subpoint_9[0] to [4] from the start; 5 at 4; 6 to 12 at 5; 13 and 14 at 8; 15 to 17 at 9,
    /// after which the loop ends. Index 17 means subpoint_9 needs 18 elements where level 79 runs.
    /// </summary>
    IEnumerator LEVEL_79()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_9[0].SetActive(true);
            subpoint_9[1].SetActive(true);
            subpoint_9[2].SetActive(true);
            subpoint_9[3].SetActive(true);
            subpoint_9[4].SetActive(true);

            if (Board_sc.totalkilled == 4)
            {
                subpoint_9[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 5)
            {
                subpoint_9[6].SetActive(true);
                subpoint_9[7].SetActive(true);
                subpoint_9[8].SetActive(true);
                subpoint_9[9].SetActive(true);
                subpoint_9[10].SetActive(true);
                subpoint_9[11].SetActive(true);
                subpoint_9[12].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_9[13].SetActive(true);
                subpoint_9[14].SetActive(true);
            }

            if (Board_sc.totalkilled == 9)
            {
                subpoint_9[15].SetActive(true);
                subpoint_9[16].SetActive(true);
                subpoint_9[17].SetActive(true);
                StopCoroutine("LEVEL_79");
            }

        }

    }

    /// <summary>
    /// subpoint_10[0] to [4] from the start; then 5 at 4, 6 at 8, 7 and 8 at 11, 9 to 13 at 12, 14
    /// and 15 at 17. The last three counts, 21, 22 and 23, each add one object and start
    /// LEVEL_80_warn once, using the warning flag; the loop ends at 23.
    /// </summary>
    IEnumerator LEVEL_80()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);
            subpoint_10[3].SetActive(true);
            subpoint_10[4].SetActive(true);

            if (Board_sc.totalkilled == 4)
            {
                subpoint_10[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_10[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_10[7].SetActive(true);
                subpoint_10[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 12)
            {
                subpoint_10[9].SetActive(true);
                subpoint_10[10].SetActive(true);
                subpoint_10[11].SetActive(true);
                subpoint_10[12].SetActive(true);
                subpoint_10[13].SetActive(true);
            }

            if (Board_sc.totalkilled == 17)
            {
                subpoint_10[14].SetActive(true);
                subpoint_10[15].SetActive(true);
            }

            // Without the flag, this branch would start a new LEVEL_80_warn on every pass while
            // the count stays at 21. Trace: warning starts at 0, so the first pass at 21 sets it
            // to 1 and starts the warning; later passes at 21 see 1 and skip.
            if (Board_sc.totalkilled == 21)
            {
                if (warning == 0)
                {
                    warning = 1;
                    StartCoroutine("LEVEL_80_warn");
                }

                subpoint_10[16].SetActive(true);
            }

            // The flag is expected to be 1 here, so the first pass at 22 sets it back to 0 and
            // starts the warning once. If the count jumped from 20 straight to 22, warning is
            // still 0, and no warning starts for 22.
            if (Board_sc.totalkilled == 22)
            {
                if (warning == 1)
                {
                    warning = 0;
                    StartCoroutine("LEVEL_80_warn");
                }

                subpoint_10[17].SetActive(true);
            }

            // Expects warning back at 0 from the 22 branch. If 22 was skipped and 21 was seen,
            // warning is still 1 here, so no third warning starts. The flag is left at 1 after
            // this branch.
            if (Board_sc.totalkilled == 23)
            {
                if (warning == 0)
                {
                    warning = 1;
                    StartCoroutine("LEVEL_80_warn");
                }

                subpoint_10[18].SetActive(true);
                // The warning started above is a separate named coroutine, so it finishes its
                // three seconds after this loop ends.
                StopCoroutine("LEVEL_80");
            }

        }

    }

    /// <summary>
    /// Shows subpoint_10[19] for three seconds, shorter than the other warnings' five, then hides
    /// it. Runs started at 21, 22 and 23 share this one object, so if two overlap, it goes off when
    /// the earlier run's wait ends.
    /// </summary>
    IEnumerator LEVEL_80_warn()
    {
        subpoint_10[19].SetActive(true);
        yield return new WaitForSeconds(3f);
        subpoint_10[19].SetActive(false);
        StopCoroutine("LEVEL_80_warn");

    }

    /// <summary>
    /// The Mission 6 variant of level 80. subpoint_10[0] to [4] stay on throughout; groups from
    /// subpoint_10, 2, 3, 4, 6 and 7 join at 20 thresholds from 4 up to 62. It starts no warning
    /// coroutine and does not touch the warning flag, and with no StopCoroutine it runs until the
    /// GameObject is deactivated or the component destroyed; Start gives it a figure of 69.
    /// </summary>
    IEnumerator LEVEL_80_Unlimited()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            subpoint_10[0].SetActive(true);
            subpoint_10[1].SetActive(true);
            subpoint_10[2].SetActive(true);
            subpoint_10[3].SetActive(true);
            subpoint_10[4].SetActive(true);

            if (Board_sc.totalkilled == 4)
            {
                subpoint_10[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 8)
            {
                subpoint_10[6].SetActive(true);
                subpoint_2[0].SetActive(true);
                subpoint_2[1].SetActive(true);
                subpoint_2[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 11)
            {
                subpoint_2[3].SetActive(true);
                subpoint_2[8].SetActive(true);
                subpoint_2[9].SetActive(true);
            }

            if (Board_sc.totalkilled == 14)
            {
                subpoint_2[10].SetActive(true);
                subpoint_2[11].SetActive(true);
                subpoint_3[0].SetActive(true);
            }

            if (Board_sc.totalkilled == 16)
            {
                subpoint_3[1].SetActive(true);
                subpoint_3[2].SetActive(true);
                subpoint_3[3].SetActive(true);
            }

            if (Board_sc.totalkilled == 20)
            {
                subpoint_10[7].SetActive(true);
                subpoint_3[4].SetActive(true);
                subpoint_3[5].SetActive(true);
                subpoint_3[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 23)
            {
                subpoint_3[7].SetActive(true);
                subpoint_3[8].SetActive(true);
                subpoint_3[13].SetActive(true);

            }

            if (Board_sc.totalkilled == 26)
            {
                subpoint_3[14].SetActive(true);
                subpoint_3[15].SetActive(true);
                subpoint_3[16].SetActive(true);
            }

            if (Board_sc.totalkilled == 29)
            {
                subpoint_10[8].SetActive(true);
                subpoint_4[0].SetActive(true);
                subpoint_4[1].SetActive(true);
                subpoint_4[2].SetActive(true);
            }

            if (Board_sc.totalkilled == 33)
            {
                subpoint_4[3].SetActive(true);
                subpoint_4[4].SetActive(true);
                subpoint_4[5].SetActive(true);
            }

            if (Board_sc.totalkilled == 37)
            {
                subpoint_4[6].SetActive(true);
                subpoint_4[7].SetActive(true);
                subpoint_4[8].SetActive(true);
            }

            if (Board_sc.totalkilled == 40)
            {
                subpoint_4[9].SetActive(true);
                subpoint_4[10].SetActive(true);
                subpoint_4[11].SetActive(true);
            }

            if (Board_sc.totalkilled == 43)
            {
                subpoint_4[12].SetActive(true);
                subpoint_4[13].SetActive(true);
                subpoint_4[14].SetActive(true);
            }

            if (Board_sc.totalkilled == 47)
            {
                subpoint_4[15].SetActive(true);
                subpoint_6[0].SetActive(true);
                subpoint_6[1].SetActive(true);

            }

            if (Board_sc.totalkilled == 49)
            {
                subpoint_6[2].SetActive(true);
                subpoint_6[3].SetActive(true);
                subpoint_6[4].SetActive(true);
            }

            if (Board_sc.totalkilled == 52)
            {
                subpoint_6[5].SetActive(true);
                subpoint_6[6].SetActive(true);
            }

            if (Board_sc.totalkilled == 55)
            {
                subpoint_6[7].SetActive(true);
                subpoint_6[8].SetActive(true);
                subpoint_10[17].SetActive(true);
            }

            if (Board_sc.totalkilled == 57)
            {
                subpoint_6[9].SetActive(true);
                subpoint_6[10].SetActive(true);
                subpoint_6[13].SetActive(true);
            }

            if (Board_sc.totalkilled == 59)
            {
                subpoint_7[1].SetActive(true);
                subpoint_7[2].SetActive(true);
                subpoint_7[3].SetActive(true);
            }

            // Last threshold; after 62 the loop only keeps re-enabling subpoint_10[0] to [4].
            if (Board_sc.totalkilled == 62)
            {
                subpoint_7[4].SetActive(true);
                subpoint_7[5].SetActive(true);
                subpoint_7[6].SetActive(true);
            }
        }
    }
}
