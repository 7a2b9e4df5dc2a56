/*
 * Works out, for the current level, the power each of two equipped guns needs, shows those numbers
 * in two Text labels, and flags every frame whether each gun's computed power falls short. Start
 * picks a base pair from the ten-level band that the CurrentLevel preference falls in and stores
 * it under two PlayerPrefs keys. Update calls PowerSet, which adds a per-level offset to those
 * stored bases, then compares the results with the scores from current_PowerCalulate_P and
 * current_PowerCalulate_S. A shortfall sets a Warn_Gun preference to 1 and tints a named object
 * red; otherwise the preference is 0 and the tint white.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once before this component's first Update, so the base keys that PowerSet
/// reads back are already written when the per-frame checks begin.
/// </summary>
public class LevelPowerNeeded : MonoBehaviour {

    /// <summary>
    /// Base required powers for the rifle and sniper slots, chosen by band in Start and used only
    /// there to seed the two Set_*StartPower keys. If CurrentLevel matches no band they keep the
    /// field default of 0, and 0 is what gets stored.
    /// </summary>
    int Rifel_PWR, Sniper_PWR;
    /// <summary>
    /// Labels showing the required power for each slot. PowerSet writes their text every frame for
    /// levels 1 to 80, so both must be assigned in the Inspector for those levels.
    /// </summary>
    public Text power1, power2;

    /// <summary>
    /// Required power per slot (base plus level offset), filled by PowerSet and compared in Update
    /// against the computed gun scores. For a level outside 1 to 80, PowerSet never assigns them,
    /// so they stay 0 and any score of 0 or more passes.
    /// </summary>
    int powerneded_1, powerneded_2;

    /// <summary>
    /// Turns the level into a band base pair and persists it. The bands are 1-10, 11-20, up to
    /// 71-80; for example, level 23 falls in 21-30 and stores 500 and 610.
    /// </summary>
    void Start()
    {
        // GetInt returns 0 when the key was never saved, and 0 matches no band below.
        int Current_Level = PlayerPrefs.GetInt("CurrentLevel");
        // Both bounds are inclusive and the bands do not overlap, so at most one branch runs;
        // levels below 1 or above 80 run none.
        if( Current_Level >=1 && Current_Level <= 10)
        {
            // Band 1-10: with PowerSet's offsets, the requirement ranges over 100-250 for the
            // rifle and 120-280 for the sniper.
            Rifel_PWR = 100;
            Sniper_PWR = 120;
        }

        else if (Current_Level >= 11 && Current_Level <= 20)
        {
            // Band 11-20: requirements range over 250-400 for the rifle and 300-460 for the
            // sniper.
            Rifel_PWR = 250;
            Sniper_PWR = 300;
        }

        else if (Current_Level >= 21 && Current_Level <= 30)
        {
            // Band 21-30: requirements range over 500-650 for the rifle and 610-770 for the
            // sniper.
            Rifel_PWR = 500;
            Sniper_PWR = 610;
        }

        else if (Current_Level >= 31 && Current_Level <= 40)
        {
            // Band 31-40: requirements range over 850-1000 for the rifle and 960-1120 for the
            // sniper.
            Rifel_PWR = 850;
            Sniper_PWR = 960;
        }

        else if (Current_Level >= 41 && Current_Level <= 50)
        {
            // Band 41-50: requirements range over 1200-1350 for the rifle and 1280-1440 for the
            // sniper.
            Rifel_PWR = 1200;
            Sniper_PWR = 1280;
        }

        else if (Current_Level >= 51 && Current_Level <= 60)
        {
            // Band 51-60: requirements range over 1500-1650 for the rifle and 1550-1710 for the
            // sniper.
            Rifel_PWR = 1500;
            Sniper_PWR = 1550;
        }

        else if (Current_Level >= 61 && Current_Level <= 70)
        {
            // Band 61-70: requirements range over 2200-2350 for the rifle and 2350-2510 for the
            // sniper.
            Rifel_PWR = 2200;
            Sniper_PWR = 2350;
        }

        else if (Current_Level >= 71 && Current_Level <= 80)
        {
            // Band 71-80 is the last one: requirements range over 2500-2650 for the rifle and
            // 2600-2760 for the sniper. Any higher level keeps the earlier values.
            Rifel_PWR = 2500;
            Sniper_PWR = 2600;
        }

        // The bases are stored, not just kept in fields, because PowerSet reads them back from
        // PlayerPrefs every frame. These writes happen even when no band matched, overwriting the
        // keys with 0.
        PlayerPrefs.SetInt("Set_RifelStartPower", Rifel_PWR);
        PlayerPrefs.SetInt("Set_SniperStartPower", Sniper_PWR);
    }

    /// <summary>
    /// Runs every frame: it refreshes the required powers, then compares each slot's score with its
    /// requirement. Scores and requirements are rebuilt from PlayerPrefs each time, so changes made
    /// elsewhere to equipped guns or stats show on the next frame.
    /// </summary>
    void Update()
    {
        // Must come before the comparisons so they use this frame's requirements rather than
        // values left from an earlier frame.
        PowerSet();

        // Uses strictly less than, so a score equal to the requirement counts as enough. At level
        // 1 the rifle needs 100: a score of 99 warns, 100 does not.
        if (current_PowerCalulate_P() < powerneded_1)
        {
            // Warning flag for the first slot. Both branches rewrite it every frame, so it always
            // reflects the latest comparison.
            PlayerPrefs.SetInt("Warn_Gun1", 1);

            // Looked up by name every frame rather than cached, so the object may come and go from
            // the scene.
            GameObject btnGun1 = GameObject.Find("RifelPower");

            // Unity's implicit bool on GameObject is false for a missing object, so the tint is
            // skipped when no RifelPower object exists. When the object exists, it is expected to
            // carry a RawImage.
            if (btnGun1)
            btnGun1.GetComponent<RawImage>().color = Color.red;

        }
        else
        {
            // Enough power: clear the flag and restore the white tint, undoing any red set in an
            // earlier frame.
            PlayerPrefs.SetInt("Warn_Gun1", 0);

            GameObject btnGun1 = GameObject.Find("RifelPower");

            if (btnGun1)
                btnGun1.GetComponent<RawImage>().color = Color.white;
        }

        // Same check for the second slot, comparing the score from current_PowerCalulate_S with
        // the sniper requirement.
        if (current_PowerCalulate_S() < powerneded_2)
        {
            // Second slot's warning flag, kept in step with the SniperPower tint below.
            PlayerPrefs.SetInt("Warn_Gun2", 1);

            GameObject btnGun2 = GameObject.Find("SniperPower");

            if (btnGun2)
                btnGun2.GetComponent<RawImage>().color = Color.red;

        }
        else
        {
            // Cleared once the second slot's score reaches the sniper requirement.
            PlayerPrefs.SetInt("Warn_Gun2", 0);

            GameObject btnGun2 = GameObject.Find("SniperPower");

            if (btnGun2)
                btnGun2.GetComponent<RawImage>().color = Color.white;
        }
    }

    /// <summary>
    /// Adds an offset to the stored bases and writes the same number to each label and to
    /// powerneded_1/2. The offset depends only on the level's position within its ten-level band.
    /// Positions 1 to 10 add 0, 20, 40, 50, 60, 70, 90, 110, 130, 150 to the rifle and 0, 30, 50,
    /// 60, 70, 80, 100, 120, 140, 160 to the sniper. For example, level 23 is position 3, so it
    /// needs 500+40=540 and 610+50=660.
    /// </summary>
    void PowerSet()
    {
        // CurrentLevel is re-read every frame, but the bases come from Start, so offset and base
        // match only while the level stays unchanged during this component's life. There is no
        // default branch: outside 1 to 80, labels and requirements keep their previous values.
        switch(PlayerPrefs.GetInt("CurrentLevel"))
        {
            // First position of a band: the plain base with no offset, so level 1 needs 100 and
            // 120.
            case 1:
                // Concatenating with the empty string turns the int into text, so each label
                // always shows exactly its required power.
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            // From the second position on, the sniper offset is the rifle offset plus 10; level 2
            // needs 120 and 150.
            case 2:
                // The parentheses make the addition happen before string concatenation. Without
                // them, the text would read 10020 instead of 120.
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower")+20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower")+30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 3:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            // The step between positions shrinks from 20 to 10 for positions 3 to 6, then returns
            // to 20 from position 7.
            case 4:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 5:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 6:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 7:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 8:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 9:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            // Last position of the first band: level 10 needs 250 and 280.
            case 10:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Offsets restart at 0 in each band, but the new base is higher. Level 11 needs 250
            // and 300, against 250 and 280 at level 10, so the rifle requirement holds level
            // across this boundary.
            case 11:
                power1.text = "" +  PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 12:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 13:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 14:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 15:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 16:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 17:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 18:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 19:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            case 20:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Level 21 needs 500 and 610; level 20 needed 400 and 460.
            case 21:
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 22:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 23:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 24:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 25:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 26:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 27:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 28:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 29:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            case 30:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Level 31 needs 850 and 960; level 30 needed 650 and 770.
            case 31:
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 32:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 33:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 34:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 35:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 36:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 37:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 38:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 39:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            case 40:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Level 41 needs 1200 and 1280; level 40 needed 1000 and 1120.
            case 41:
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 42:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 43:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 44:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 45:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 46:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 47:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 48:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 49:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            case 50:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Level 51 needs 1500 and 1550; level 50 needed 1350 and 1440.
            case 51:
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 52:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 53:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 54:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 55:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 56:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 57:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 58:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 59:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            case 60:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Level 61 needs 2200 and 2350; level 60 needed 1650 and 1710.
            case 61:
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 62:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 63:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 64:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 65:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 66:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 67:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 68:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 69:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            case 70:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;

            // Level 71 needs 2500 and 2600; level 70 needed 2350 and 2510.
            case 71:
                power1.text = "" + PlayerPrefs.GetInt("Set_RifelStartPower");
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower");
                power2.text = "" + PlayerPrefs.GetInt("Set_SniperStartPower");
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower");
                break;

            case 72:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 20);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 20;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 30);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 30;
                break;

            case 73:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 40);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 40;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 50);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 50;
                break;

            case 74:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 50);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 50;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 60);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 60;
                break;

            case 75:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 60);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 60;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 70);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 70;
                break;

            case 76:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 70);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 70;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 80);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 80;
                break;

            case 77:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 90);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 90;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 100);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 100;
                break;

            case 78:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 110);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 110;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 120);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 120;
                break;

            case 79:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 130);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 130;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 140);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 140;
                break;

            // Highest level handled: it needs 2650 and 2760.
            case 80:
                power1.text = "" + (PlayerPrefs.GetInt("Set_RifelStartPower") + 150);
                powerneded_1 = PlayerPrefs.GetInt("Set_RifelStartPower") + 150;
                power2.text = "" + (PlayerPrefs.GetInt("Set_SniperStartPower") + 160);
                powerneded_2 = PlayerPrefs.GetInt("Set_SniperStartPower") + 160;
                break;
        }
    }

    /// <summary>
    /// Scores the first slot's gun from six stats saved per gun, under keys built from the
    /// EquippedGun1 index; for example, index 3 reads GUN_3_DAMAGE. The score is damage*5 - 5 +
    /// fire rate*10 + stability + 5 + zoom*0.9 + clip/2 + reload slot*2, truncated to int. The -5
    /// and +5 cancel, so a gun with no saved stats scores 0. It only reads PlayerPrefs.
    /// </summary>
    public int current_PowerCalulate_P()
    {
        // Always overwritten below; this initial 0 is never returned.
        int result = 0;

        // EquippedGun1 defaults to 0 when unsaved, so the keys then become GUN_0_ followed by the
        // stat name.
        string statDamage = "GUN_" + PlayerPrefs.GetInt("EquippedGun1") + "_DAMAGE";
        // Damage weighs 5 per point, less a flat 5.
        float statOneDamage = PlayerPrefs.GetFloat(statDamage) * 5f - 5;

        string statFireRate = "GUN_" + PlayerPrefs.GetInt("EquippedGun1") + "_FIRERATE";
        // Fire rate weighs 10 per point, the largest factor per point in the formula.
        float statOneFireRate = PlayerPrefs.GetFloat(statFireRate) * 10;

        string statAccuration = "GUN_" + PlayerPrefs.GetInt("EquippedGun1") + "_STABILITY";
        // Stability adds one per point, plus a flat 5 that offsets the damage term's -5.
        float statOneAccuration = PlayerPrefs.GetFloat(statAccuration) + 5;

        string statZoom = "GUN_" + PlayerPrefs.GetInt("EquippedGun1") + "_ZOOM";
        // Zoom adds 0.9 per point, so this term can leave a fraction.
        float statOneZoom = PlayerPrefs.GetFloat(statZoom) * 0.9f;

        string statClip = "GUN_" + PlayerPrefs.GetInt("EquippedGun1") + "_CLIP";
        // A float divided by an int is still float division, so a clip of 31 adds 15.5, not 15.
        float statOneClip = PlayerPrefs.GetFloat(statClip) / 2;

        string statReloadSlot = "GUN_" + PlayerPrefs.GetInt("EquippedGun1") + "_RELOAD_SLOT";
        // Unlike the other five stats, this one is read with GetInt, so it must be saved as an
        // int. The doubling happens in integer arithmetic before the result widens to float.
        float statOneReloadSlot = PlayerPrefs.GetInt(statReloadSlot) * 2;


        // The cast truncates toward zero once, after summing. For example, damage 10, fire rate 2,
        // stability 8, zoom 4, clip 30 and reload slot 3 give 45+20+13+3.6+15+6 = 102.6, returned
        // as 102. That is enough for level 1's rifle requirement of 100.
        result = (int)(statOneDamage + statOneFireRate + statOneAccuration + statOneZoom + statOneClip + statOneReloadSlot);

        return  result;
    }

    /// <summary>
    /// Same formula as current_PowerCalulate_P, applied to the gun whose index is stored under
    /// EquippedGun2. Update compares this score with the sniper requirement.
    /// </summary>
    public int current_PowerCalulate_S()
    {
        int result = 0;

        // EquippedGun2 selects which GUN_ stats are read. If it holds the same index as
        // EquippedGun1, both slots score the same.
        string statDamage = "GUN_" + PlayerPrefs.GetInt("EquippedGun2") + "_DAMAGE";
        float statOneDamage = PlayerPrefs.GetFloat(statDamage) * 5f - 5;

        string statFireRate = "GUN_" + PlayerPrefs.GetInt("EquippedGun2") + "_FIRERATE";
        float statOneFireRate = PlayerPrefs.GetFloat(statFireRate) * 10;

        string statAccuration = "GUN_" + PlayerPrefs.GetInt("EquippedGun2") + "_STABILITY";
        float statOneAccuration = PlayerPrefs.GetFloat(statAccuration) + 5;

        string statZoom = "GUN_" + PlayerPrefs.GetInt("EquippedGun2") + "_ZOOM";
        float statOneZoom = PlayerPrefs.GetFloat(statZoom) * 0.9f;

        string statClip = "GUN_" + PlayerPrefs.GetInt("EquippedGun2") + "_CLIP";
        float statOneClip = PlayerPrefs.GetFloat(statClip) / 2;

        string statReloadSlot = "GUN_" + PlayerPrefs.GetInt("EquippedGun2") + "_RELOAD_SLOT";
        float statOneReloadSlot = PlayerPrefs.GetInt(statReloadSlot) * 2;


        // Truncated the same way as the first slot: a sum of 119.9 returns 119, which fails level
        // 1's sniper requirement of 120 and tints SniperPower red.
        result = (int)(statOneDamage + statOneFireRate + statOneAccuration + statOneZoom + statOneClip + statOneReloadSlot);


        return result;
    }
}
