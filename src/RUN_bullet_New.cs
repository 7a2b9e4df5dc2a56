/*
 * Drives the player's weapons for up to fifteen guns. Each frame it reads the selected gun from
 * the PRIMARY_GUN preference, refills an empty clip, and, while the fire button is held, fires
 * that gun through Rifile_fire (guns 1–7), ShotgunFire (8–10) or SniperFire (11–15). Clip sizes,
 * fire rates and reload times come from the GUN_n_CLIP, GUN_n_FIRERATE and GUN_n_RELOAD
 * preferences, and other PlayerPrefs keys act as flags shared with other scripts to gate firing.
 * Two 0/1 fields, FireTime and RelodTime, are set by coroutines and block firing during the shot
 * interval and during the reload. A shot plays a sound and a fire animation timed to the rate,
 * decrements the clip and notifies the PlayArea on the camera object; when start_firing is nonzero
 * it also spawns the pooled bullet and particle effects, while FixedUpdate keeps the ammo text
 * current.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using JalrolixPoolingSystem;
/// <summary>
/// Guns are numbered 1 to 15, and every per-gun array here is indexed with the gun number minus 1.
/// This object's position and rotation are used for shot sounds and for spawned bullets.
/// </summary>
public class RUN_bullet_New : MonoBehaviour
{
    /// <summary>
    /// Per-gun objects carrying the gun's Animation with "fire" and "reload_r" clips, indexed by
    /// gun number minus 1. For gun 2, the second hand's Animation is found under child index 1 of
    /// its entry.
    /// </summary>
    public GameObject[] AllGun_Ani;

    public Transform Player_particll;
    /// <summary>
    /// A single flash object that muzz_on_off moves to the current gun's muzz_poss point and shows
    /// for 0.1 seconds.
    /// </summary>
    public GameObject muzz_on;
   /// <summary>
   /// Bullet prefab spawned through EZ_PoolManager at this object's position and rotation on each
   /// shot that reaches the spawn step.
   /// </summary>
   public Transform prefab;
   public int HowManyPoolObject;
   /// <summary>
   /// Made non-interactable for the duration of a reload and re-enabled when ReloadFireTime
   /// finishes its wait.
   /// </summary>
   public Button fire_bt;
   /// <summary>
   /// Hold-to-fire flag set by Onpointerdown and cleared by Onpointerup, or by Update while
   /// level_comp_fail is 1. It is static, so every instance of this class shares it.
   /// </summary>
   public static bool fire2 = false;
    /// <summary>
    /// While true, shots skip the clip decrement, so the clip never empties and no reload triggers.
    /// It is static and shared, and nothing in this class sets it.
    /// </summary>
    public static bool ammobox = false;
   /// <summary>
   /// Must carry a PlayArea component. Every fire path calls its fire_click, and the Rifile_fire
   /// and ShotgunFire paths also call Cam_Call.
   /// </summary>
   public  GameObject first_cameraa;
   /// <summary>
   /// Muzzle points indexed by PRIMARY_GUN minus 1. They are used for the flash and for placing the
   /// SLOW-MOTION-BULLET-DISPLAY object.
   /// </summary>
   public  Transform[] muzz_poss;
   /// <summary>
   /// Effect spawn points indexed by PRIMARY_GUN minus 1, plus an entry at index 15 used for gun
   /// 2's other hand, so the array needs at least 16 elements.
   /// </summary>
   public  Transform[] bullet_poss;
    /// <summary>
    /// Object whose Animation is stopped every frame during slow motion and played at speed 10 on
    /// gun 14 shots.
    /// </summary>
    public GameObject player_anima;

    public  AudioClip fire_s;
    public Camera first_camera;
    public Text BuletTXT;

    /// <summary>
    /// Volume passed to every AudioSource.PlayClipAtPoint shot sound.
    /// </summary>
    private float gunVolume = 0.3F;

    /// <summary>
    /// Shot sounds for guns 1 to 7 in order, played by Rifile_fire.
    /// </summary>
    public AudioClip r1, r2, r3, r4, r5, r6, r7;
    /// <summary>
    /// Shot sounds for guns 8, 9 and 10, played by ShotgunFire.
    /// </summary>
    public AudioClip so1, so2, so3;
    /// <summary>
    /// Shot sounds for guns 11 to 15 in order, played by SniperFire.
    /// </summary>
    public AudioClip s1, s2, s3, s4, s5;

   /// <summary>
   /// Overwritten from PRIMARY_GUN at the start of every Update, so the initial 1 only matters
   /// before the first frame. Values outside 1 to 15 match no branch, and nothing fires or reloads.
   /// </summary>
   private int CURENT_GUN = 1;
   /// <summary>
   /// Used only for gun 2. Each gun 2 shot flips it, which alternates between two fire animations
   /// and chooses which spawn point muzzle_parti uses.
   /// </summary>
   public bool Duble_hand = true;
   /// <summary>
   /// Holds 1 while ResetFireTime waits out the shot interval and 0 when a new shot is allowed.
   /// ReloadCheck also waits for it to be 0.
   /// </summary>
   private int FireTime = 0;
   /// <summary>
   /// Holds 1 while ReloadFireTime runs. Both fire dispatchers require it to be 0.
   /// </summary>
   private int RelodTime = 0;
    /// <summary>
    /// Per-gun pairs: Curent_Bulet_n is the rounds left in the clip and Total_Bulet_n is the
    /// GUN_n_CLIP size. Only Curent is decremented, so Total stays at the clip size, and a clip
    /// size of 0 means the gun never reloads. They are floats because PlayerPrefs.GetFloat supplies
    /// them.
    /// </summary>
    float Curent_Bulet_1 = 0;
    float Total_Bulet_1 = 0;
    float Curent_Bulet_2 = 0;
    float Total_Bulet_2 = 0;
    float Curent_Bulet_3 = 0;
    float Total_Bulet_3 = 0;
    float Curent_Bulet_4 = 0;
    float Total_Bulet_4 = 0;
    float Curent_Bulet_5 = 0;
    float Total_Bulet_5 = 0;
    float Curent_Bulet_6 = 0;
    float Total_Bulet_6 = 0;
    float Curent_Bulet_7 = 0;
    float Total_Bulet_7 = 0;
    float Curent_Bulet_8 = 0;
    float Total_Bulet_8 = 0;
    float Curent_Bulet_9 = 0;
    float Total_Bulet_9 = 0;
    float Curent_Bulet_10 = 0;
    float Total_Bulet_10 = 0;
    float Curent_Bulet_11 = 0;
    float Total_Bulet_11 = 0;
    float Curent_Bulet_12 = 0;
    float Total_Bulet_12 = 0;
    float Curent_Bulet_13 = 0;
    float Total_Bulet_13 = 0;
    float Curent_Bulet_14 = 0;
    float Total_Bulet_14 = 0;
    float Curent_Bulet_15 = 0;
    float Total_Bulet_15 = 0;

    
    /// <summary>
    /// Clears the slow-motion flag first, since PlayerPrefs persist and a leftover 1 would make
    /// Update stop the player animation every frame. It then fills every gun's clip.
    /// </summary>
    void Start()
    {
        PlayerPrefs.SetInt("slow_motion_running", 0);
        StartBuletToGun();
        
    }

    /// <summary>
    /// Order matters. CURENT_GUN is refreshed before ReloadCheck, and ReloadCheck runs before the
    /// fire dispatchers. StartCoroutine runs ReloadFireTime up to its first yield, which sets
    /// RelodTime to 1 at once, so the same frame cannot fire from the refilled clip.
    /// </summary>
    void Update()
    {
        // While slow_motion_running is 1, the player animation is stopped every frame. This also
        // cuts short any fire animation played on it.
        if (PlayerPrefs.GetInt("slow_motion_running") == 1)
        {
            player_anima.GetComponent<Animation>().Stop();
        }
        // Keeps the object named SLOW-MOTION-BULLET-DISPLAY, when one exists, pinned to the
        // current gun's muzzle point. GameObject.Find searches the scene by name, here twice per
        // frame when the object exists.
        if(GameObject.Find("SLOW-MOTION-BULLET-DISPLAY"))
        {
            GameObject.Find("SLOW-MOTION-BULLET-DISPLAY").transform.position = new Vector3(muzz_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position.x, muzz_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position.y, muzz_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position.z);
        }


        // While level_comp_fail is 1, the held-fire flag is cleared every frame, so shooting stops
        // even if the button is still held or pressed again.
        if (PlayerPrefs.GetInt("level_comp_fail") == 1)
        {
            fire2 = false;
        }
        // PRIMARY_GUN is read fresh each frame, so a gun change takes effect on the next Update,
        // even while FireTime from the previous gun's shot is still 1.
        CURENT_GUN = PlayerPrefs.GetInt("PRIMARY_GUN");

        ReloadCheck();
        machineGun();
        bulletshot();
    }
    /// <summary>
    /// Writes "clip/size" for the current gun into BuletTXT; for example, Curent_Bulet_3 = 12 and
    /// Total_Bulet_3 = 30 give "12/30". It runs on the physics step rather than per frame, and a
    /// gun number outside 1 to 15 leaves the text unchanged.
    /// </summary>
    void FixedUpdate()
    {
        if (CURENT_GUN == 1)
        {
            BuletTXT.text = "" + Curent_Bulet_1 + "/" + Total_Bulet_1;
        }
        else if (CURENT_GUN == 2)
        {
            BuletTXT.text = "" + Curent_Bulet_2 + "/" + Total_Bulet_2;
        }
        else if (CURENT_GUN == 3)
        {
            BuletTXT.text = "" + Curent_Bulet_3 + "/" + Total_Bulet_3;
        }
        else if (CURENT_GUN == 4)
        {
            BuletTXT.text = "" + Curent_Bulet_4 + "/" + Total_Bulet_4;
        }
        else if (CURENT_GUN == 5)
        {
            BuletTXT.text = "" + Curent_Bulet_5 + "/" + Total_Bulet_5;
        }
        else if (CURENT_GUN == 6)
        {
            BuletTXT.text = "" + Curent_Bulet_6 + "/" + Total_Bulet_6;
        }
        else if (CURENT_GUN == 7)
        {
            BuletTXT.text = "" + Curent_Bulet_7 + "/" + Total_Bulet_7;
        }
        else if (CURENT_GUN == 8)
        {
            BuletTXT.text = "" + Curent_Bulet_8 + "/" + Total_Bulet_8;
        }
        else if (CURENT_GUN == 9)
        {
            BuletTXT.text = "" + Curent_Bulet_9 + "/" + Total_Bulet_9;
        }
        else if (CURENT_GUN == 10)
        {
            BuletTXT.text = "" + Curent_Bulet_10 + "/" + Total_Bulet_10;
        }
        else if (CURENT_GUN == 11)
        {
            BuletTXT.text = "" + Curent_Bulet_11 + "/" + Total_Bulet_11;
        }
        else if (CURENT_GUN == 12)
        {
            BuletTXT.text = "" + Curent_Bulet_12 + "/" + Total_Bulet_12;
        }
        else if (CURENT_GUN == 13)
        {
            BuletTXT.text = "" + Curent_Bulet_13 + "/" + Total_Bulet_13;
        }
        else if (CURENT_GUN == 14)
        {
            BuletTXT.text = "" + Curent_Bulet_14 + "/" + Total_Bulet_14;
        }
        else if (CURENT_GUN == 15)
        {
            BuletTXT.text = "" + Curent_Bulet_15 + "/" + Total_Bulet_15;
        }
    }

    /// <summary>
    /// Dispatcher for guns 8 to 15. When no shot interval or reload is pending and fire is held,
    /// guns 8–10 go to ShotgunFire and 11–15 to SniperFire. ResetFireTime starts even if the fire
    /// method returns without a shot, so an empty or gated attempt still waits one interval.
    /// </summary>
    public void bulletshot()
    {
        if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 8)
        {
            if (fire2)
            {
                ShotgunFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 9)
        {

            if (fire2)
            {
                ShotgunFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 10)
        {

            if (fire2)
            {
                ShotgunFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 11)
        {
            if (fire2)
            {
                SniperFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 12)
        {

            if (fire2)
            {
                SniperFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 13)
        {

            if (fire2)
            {
                SniperFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 14)
        {

            if (fire2)
            {
                SniperFire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (FireTime == 0 && RelodTime == 0 && CURENT_GUN == 15)
        {

            if (fire2)
            {
                SniperFire();
                StartCoroutine(ResetFireTime());
            }
        }




    }

    /// <summary>
    /// Applies the same gate as bulletshot for guns 1 to 7, all routed to Rifile_fire. Holding the
    /// button fires once per ResetFireTime interval.
    /// </summary>
    public void machineGun()
    {
        if (fire2 && CURENT_GUN == 1)
        {
           
            if (RelodTime == 0 && FireTime == 0)
            {
                Debug.Log(123);
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (fire2 && CURENT_GUN == 2)
        {
            if (RelodTime == 0 && FireTime == 0)
            {
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (fire2 && CURENT_GUN == 3)
        {
            if (RelodTime == 0 && FireTime == 0)
            {
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (fire2 && CURENT_GUN == 4)
        {
            if (RelodTime == 0 && FireTime == 0)
            {
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (fire2 && CURENT_GUN == 5)
        {
            if (RelodTime == 0 && FireTime == 0)
            {
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (fire2 && CURENT_GUN == 6)
        {
            if (RelodTime == 0 && FireTime == 0)
            {
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
        else if (fire2 && CURENT_GUN == 7)
        {
            if (RelodTime == 0 && FireTime == 0)
            {
                Rifile_fire();
                StartCoroutine(ResetFireTime());
            }
        }
    }
    /// <summary>
    /// Blocks further shots for 1 / GUN_n_FIRERATE seconds of the gun current when it starts; for
    /// example, a rate of 8 gives 0.125 s, about eight shots a second while held. A missing key
    /// reads as 0, and 1 / 0 in float is positive infinity, so FireTime would stay at 1.
    /// </summary>
    IEnumerator ResetFireTime()
    {
        FireTime = 1;
        // The key is built from the gun number; for example, gun 11 reads GUN_11_FIRERATE.
        string FIRERATE = "GUN_" + CURENT_GUN + "_FIRERATE";
        float fireRate = PlayerPrefs.GetFloat(FIRERATE);
        yield return new WaitForSeconds((1 / fireRate));
        FireTime = 0;
    }

    /// <summary>
    /// Refills the current gun when its clip is at or below 0, no shot interval is pending and its
    /// clip size is positive. Both counters reset to GUN_n_CLIP, the gun's reload_r clip plays
    /// (guns 2 and 5 skip the animation), and ReloadFireTime locks firing. The counter shows full
    /// while the gun is still locked.
    /// </summary>
    void ReloadCheck()
    {
       
        if (CURENT_GUN == 1)
        {

            // Waiting for FireTime to be 0 lets the last shot's interval finish first. A clip size
            // of 0 keeps Total at 0, so this condition never passes for that gun.
            if (Curent_Bulet_1 <= 0 && FireTime == 0 && Total_Bulet_1 > 0)
            {
                    

                // Total is rewritten as well, so a changed GUN_n_CLIP value takes effect at the
                // next reload.
                Total_Bulet_1 = PlayerPrefs.GetFloat("GUN_1_CLIP");
                Curent_Bulet_1 = PlayerPrefs.GetFloat("GUN_1_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
             }
        }
        else if (CURENT_GUN == 2)
        {
            if (Curent_Bulet_2 <= 0 && FireTime == 0 && Total_Bulet_2 > 0)
            {
                   

                Total_Bulet_2 = PlayerPrefs.GetFloat("GUN_2_CLIP");
                Curent_Bulet_2 = PlayerPrefs.GetFloat("GUN_2_CLIP");
                float delay = PlayerPrefs.GetFloat("reload_r");
                StartCoroutine(ReloadFireTime());
                 
            }
        }
        else if (CURENT_GUN == 3)
        {
            if (Curent_Bulet_3 <= 0 && FireTime == 0 && Total_Bulet_3 > 0)
            {

                Total_Bulet_3 = PlayerPrefs.GetFloat("GUN_3_CLIP");
                Curent_Bulet_3 = PlayerPrefs.GetFloat("GUN_3_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 4)
        {
            if (Curent_Bulet_4 <= 0 && FireTime == 0 && Total_Bulet_4 > 0)
            {
                   

                Total_Bulet_4 = PlayerPrefs.GetFloat("GUN_4_CLIP");
                Curent_Bulet_4 = PlayerPrefs.GetFloat("GUN_4_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                 
            }
        }
        else if (CURENT_GUN == 5)
        {
            if (Curent_Bulet_5 <= 0 && FireTime == 0 && Total_Bulet_5 > 0)
            {
                    

                Total_Bulet_5 = PlayerPrefs.GetFloat("GUN_5_CLIP");
                Curent_Bulet_5 = PlayerPrefs.GetFloat("GUN_5_CLIP");
                float delay = PlayerPrefs.GetFloat("reload_r");
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 6)
        {
            if (Curent_Bulet_6 <= 0 && FireTime == 0 && Total_Bulet_6 > 0)
            {
                 
                Total_Bulet_6 = PlayerPrefs.GetFloat("GUN_6_CLIP");
                Curent_Bulet_6 = PlayerPrefs.GetFloat("GUN_6_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 7)
        {
            if (Curent_Bulet_7 <= 0 && FireTime == 0 && Total_Bulet_7 > 0)
            {
                    

                Total_Bulet_7 = PlayerPrefs.GetFloat("GUN_7_CLIP");
                Curent_Bulet_7 = PlayerPrefs.GetFloat("GUN_7_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 8)
        {
            if (Curent_Bulet_8 <= 0 && FireTime == 0 && Total_Bulet_8 > 0)
            {
                    

                Total_Bulet_8 = PlayerPrefs.GetFloat("GUN_8_CLIP");
                Curent_Bulet_8 = PlayerPrefs.GetFloat("GUN_8_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 9)
        {
            if (Curent_Bulet_9 <= 0 && FireTime == 0 && Total_Bulet_9 > 0)
            {
                

                Total_Bulet_9 = PlayerPrefs.GetFloat("GUN_9_CLIP");
                Curent_Bulet_9 = PlayerPrefs.GetFloat("GUN_9_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 10)
        {
            if (Curent_Bulet_10 <= 0 && FireTime == 0 && Total_Bulet_10 > 0)
            {
                   

                Total_Bulet_10 = PlayerPrefs.GetFloat("GUN_10_CLIP");
                Curent_Bulet_10 = PlayerPrefs.GetFloat("GUN_10_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 11)
        {
            if (Curent_Bulet_11 <= 0 && FireTime == 0 && Total_Bulet_11 > 0)
            {
                   

                Total_Bulet_11 = PlayerPrefs.GetFloat("GUN_11_CLIP");
                Curent_Bulet_11 = PlayerPrefs.GetFloat("GUN_11_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 12)
        {
            if (Curent_Bulet_12 <= 0 && FireTime == 0 && Total_Bulet_12 > 0)
            {
                   

                Total_Bulet_12 = PlayerPrefs.GetFloat("GUN_12_CLIP");
                Curent_Bulet_12 = PlayerPrefs.GetFloat("GUN_12_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 13)
        {
            if (Curent_Bulet_13 <= 0 && FireTime == 0 && Total_Bulet_13 > 0)
            {
                   

                Total_Bulet_13 = PlayerPrefs.GetFloat("GUN_13_CLIP");
                Curent_Bulet_13 = PlayerPrefs.GetFloat("GUN_13_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 14)
        {
            if (Curent_Bulet_14 <= 0 && FireTime == 0 && Total_Bulet_14 > 0)
            {
                

                Total_Bulet_14 = PlayerPrefs.GetFloat("GUN_14_CLIP");
                Curent_Bulet_14 = PlayerPrefs.GetFloat("GUN_14_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
        else if (CURENT_GUN == 15)
        {
            if (Curent_Bulet_15 <= 0 && FireTime == 0 && Total_Bulet_15 > 0)
            {
                   

                Total_Bulet_15 = PlayerPrefs.GetFloat("GUN_15_CLIP");
                Curent_Bulet_15 = PlayerPrefs.GetFloat("GUN_15_CLIP");
                AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("reload_r");
                float delay = PlayerPrefs.GetFloat("reload_r");
                float delay_player = player_anima.GetComponent<Animation>()["reload_r"].length;
                StartCoroutine(ReloadFireTime());
                
            }
        }
    }

    /// <summary>
    /// Runs the reload lock for the gun current when it starts. It plays the reload sound through
    /// the SoundManager on the object named SOUND, if one exists, disables fire_bt, and waits
    /// GUN_n_RELOAD seconds with RelodTime at 1.
    /// </summary>
    IEnumerator ReloadFireTime()
    {
        GameObject go = GameObject.Find("SOUND");
        if (go)
        {
            go.GetComponent<SoundManager>().GunReloadSound();
        }
        fire_bt.interactable = false;
        // With camera_fire_delay at 0, the fire methods take only their fire_click branch, and
        // with start_firing at 0 no bullet is spawned. Nothing in this class sets either key back,
        // so full firing resumes only once they are 1 and nonzero again.
        PlayerPrefs.SetInt("start_firing", 0);
        PlayerPrefs.SetInt("camera_fire_delay", 0);

        RelodTime = 1;
        string RELOAD = "GUN_" + CURENT_GUN + "_RELOAD";
        float delay = PlayerPrefs.GetFloat(RELOAD);


        // fire_bt and RelodTime are restored only after this wait. If the object is disabled or
        // destroyed meanwhile, Unity stops the coroutine and both stay locked.
        yield return new WaitForSeconds(delay);
        fire_bt.interactable = true;
        RelodTime = 0;
    }

    /// <summary>
    /// Fills the clip and size for all fifteen guns from GUN_n_CLIP. A key that was never saved
    /// reads as 0, leaving that gun at 0/0 with no reload.
    /// </summary>
    void StartBuletToGun()
    {
        Curent_Bulet_1 = PlayerPrefs.GetFloat("GUN_1_CLIP");
        Total_Bulet_1 = PlayerPrefs.GetFloat("GUN_1_CLIP");
        Curent_Bulet_2 = PlayerPrefs.GetFloat("GUN_2_CLIP");
        Total_Bulet_2 = PlayerPrefs.GetFloat("GUN_2_CLIP");
        Curent_Bulet_3 = PlayerPrefs.GetFloat("GUN_3_CLIP");
        Total_Bulet_3 = PlayerPrefs.GetFloat("GUN_3_CLIP");
        Curent_Bulet_4 = PlayerPrefs.GetFloat("GUN_4_CLIP");
        Total_Bulet_4 = PlayerPrefs.GetFloat("GUN_4_CLIP");
        Curent_Bulet_5 = PlayerPrefs.GetFloat("GUN_5_CLIP");
        Total_Bulet_5 = PlayerPrefs.GetFloat("GUN_5_CLIP");
        Curent_Bulet_6 = PlayerPrefs.GetFloat("GUN_6_CLIP");
        Total_Bulet_6 = PlayerPrefs.GetFloat("GUN_6_CLIP");
        Curent_Bulet_7 = PlayerPrefs.GetFloat("GUN_7_CLIP");
        Total_Bulet_7 = PlayerPrefs.GetFloat("GUN_7_CLIP");
        Curent_Bulet_8 = PlayerPrefs.GetFloat("GUN_8_CLIP");
        Total_Bulet_8 = PlayerPrefs.GetFloat("GUN_8_CLIP");
        Curent_Bulet_9 = PlayerPrefs.GetFloat("GUN_9_CLIP");
        Total_Bulet_9 = PlayerPrefs.GetFloat("GUN_9_CLIP");
        Curent_Bulet_10 = PlayerPrefs.GetFloat("GUN_10_CLIP");
        Total_Bulet_10 = PlayerPrefs.GetFloat("GUN_10_CLIP");
        Curent_Bulet_11 = PlayerPrefs.GetFloat("GUN_11_CLIP");
        Total_Bulet_11 = PlayerPrefs.GetFloat("GUN_11_CLIP");
        Curent_Bulet_12 = PlayerPrefs.GetFloat("GUN_12_CLIP");
        Total_Bulet_12 = PlayerPrefs.GetFloat("GUN_12_CLIP");
        Curent_Bulet_13 = PlayerPrefs.GetFloat("GUN_13_CLIP");
        Total_Bulet_13 = PlayerPrefs.GetFloat("GUN_13_CLIP");
        Curent_Bulet_14 = PlayerPrefs.GetFloat("GUN_14_CLIP");
        Total_Bulet_14 = PlayerPrefs.GetFloat("GUN_14_CLIP");
        Curent_Bulet_15 = PlayerPrefs.GetFloat("GUN_15_CLIP");
        Total_Bulet_15 = PlayerPrefs.GetFloat("GUN_15_CLIP");
    }

    /// <summary>
    /// Handles a shot for guns 1 to 7. The full shot needs camera_fire_delay and player_move_time
    /// both at 1. With only player_move_time at 1, just fire_click is called, and with neither,
    /// nothing happens. An empty clip returns before the camera calls and the spawn.
    /// </summary>
    public void Rifile_fire()
    {
        
        if (PlayerPrefs.GetInt("camera_fire_delay") == 1 && PlayerPrefs.GetInt("player_move_time") == 1)
        {

            if (CURENT_GUN == 1)
            {
                if (Curent_Bulet_1 > 0)
                {
                    AudioSource.PlayClipAtPoint(r1, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_1--;
                    }
                    // Scales the fire animation so one play lasts one shot interval: speed = clip
                    // length / (1 / rate). For example, a 0.5 s clip at rate 4 must fit in 0.25 s,
                    // giving speed 2.
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_1_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }

            }
            else if (CURENT_GUN == 2)
            {
                if (Curent_Bulet_2 > 0)
                {
                    AudioSource.PlayClipAtPoint(r2, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_2--;
                    }
                    // Gun 2 alternates hands. When Duble_hand is true, the first Animation on or
                    // under its AllGun_Ani entry plays; when false, the one under child index 1
                    // plays. The flag is flipped before muzzle_parti reads it.
                    if (Duble_hand == true)
                    {
                        
                        Debug.Log("if");
                        Duble_hand = false;
                        float sp_required2 = (1 / PlayerPrefs.GetFloat("GUN_2_FIRERATE"));
                        float cur_sp2 = AllGun_Ani[CURENT_GUN - 1].GetComponentInChildren<Animation>()["fire"].length;
                        AllGun_Ani[CURENT_GUN - 1].GetComponentInChildren<Animation>()["fire"].speed = cur_sp2 / sp_required2;
                        AllGun_Ani[CURENT_GUN - 1].GetComponentInChildren<Animation>().Play("fire");
                    }
                    else
                    {
                        Debug.Log("else");
                        Duble_hand = true;
                        float sp_required2 = (1 / PlayerPrefs.GetFloat("GUN_2_FIRERATE"));
                        // GetChild(1) requires the gun 2 object to have at least two children.
                        float cur_sp2 = AllGun_Ani[CURENT_GUN - 1].transform.GetChild(1).GetComponentInChildren<Animation>()["fire"].length;
                        AllGun_Ani[CURENT_GUN - 1].transform.GetChild(1).GetComponentInChildren<Animation>()["fire"].speed = cur_sp2 / sp_required2;
                        AllGun_Ani[CURENT_GUN - 1].transform.GetChild(1).GetComponentInChildren<Animation>().Play("fire");
                    }
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 3)
            {
                if (Curent_Bulet_3 > 0)
                {
                    AudioSource.PlayClipAtPoint(r3, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_3--;
                    }
                    float sp_required3 = (1 / PlayerPrefs.GetFloat("GUN_3_FIRERATE"));
                    float cur_sp3 = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp3 / sp_required3;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 4)
            {
                if (Curent_Bulet_4 > 0)
                {
                    AudioSource.PlayClipAtPoint(r4, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_4--;
                    }
                    float sp_required4 = (1 / PlayerPrefs.GetFloat("GUN_4_FIRERATE"));
                    float cur_sp4 = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp4 / sp_required4;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 5)
            {
                if (Curent_Bulet_5 > 0)
                {
                    AudioSource.PlayClipAtPoint(r5, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_5--;
                    }
                    float sp_required5 = (1 / PlayerPrefs.GetFloat("GUN_5_FIRERATE"));
                    float cur_sp5 = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp5 / sp_required5;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 6)
            {
                if (Curent_Bulet_6 > 0)
                {
                    AudioSource.PlayClipAtPoint(r6, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_6--;
                    }
                    float sp_required6 = (1 / PlayerPrefs.GetFloat("GUN_6_FIRERATE"));
                    float cur_sp6 = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp6 / sp_required6;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 7)
            {
                if (Curent_Bulet_7 > 0)
                {
                    AudioSource.PlayClipAtPoint(r7, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_7--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_7_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            // Reached only after a shot for guns 1 to 7, since each empty-clip branch returns
            // first. The spawn and its effects also require start_firing to be nonzero.
            first_cameraa.GetComponent<PlayArea>().Cam_Call();
            first_cameraa.GetComponent<PlayArea>().fire_click();

            if (PlayerPrefs.GetInt("start_firing") != 0)
            {
                // The bullet comes from the pool at this component's transform, not at the muzzle
                // points used for the effects.
                EZ_PoolManager.Spawn(prefab, transform.position, transform.rotation);
                muzzle_parti();
            }
        }
        else if (PlayerPrefs.GetInt("player_move_time") == 1)
        {
            first_cameraa.GetComponent<PlayArea>().fire_click();


        }
    }

    /// <summary>
    /// Follows the same flow as Rifile_fire for guns 8, 9 and 10, with sounds so1 to so3.
    /// muzzle_parti picks the short-lived shotgun effect for these guns.
    /// </summary>
    private void ShotgunFire()
    {
        if (PlayerPrefs.GetInt("camera_fire_delay") == 1 && PlayerPrefs.GetInt("player_move_time") == 1)
        {
            if (CURENT_GUN == 8)
            {
                if (Curent_Bulet_8 > 0)
                {
                    AudioSource.PlayClipAtPoint(so1, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_8--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_8_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }

            }
            else if (CURENT_GUN == 9)
            {
                if (Curent_Bulet_9 > 0)
                {
                    AudioSource.PlayClipAtPoint(so2, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_9--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_9_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 10)
            {
                if (Curent_Bulet_10 > 0)
                {
                    AudioSource.PlayClipAtPoint(so3, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_10--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_10_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            first_cameraa.GetComponent<PlayArea>().Cam_Call();
            first_cameraa.GetComponent<PlayArea>().fire_click();

            if (PlayerPrefs.GetInt("start_firing") != 0)
            {
                EZ_PoolManager.Spawn(prefab, transform.position, transform.rotation);
                muzzle_parti();
            }
        }
        else if (PlayerPrefs.GetInt("player_move_time") == 1)
        {
            first_cameraa.GetComponent<PlayArea>().fire_click();
        }
    }

    /// <summary>
    /// Sniper variant for guns 11 to 15, with the same gates and clip handling but no Cam_Call.
    /// Only guns 14 and 15 get muzzle effects, and they call muzzle_parti inside their own branch;
    /// the shared spawn step after the branches adds no effects.
    /// </summary>
    private void SniperFire()
    {

        if (PlayerPrefs.GetInt("camera_fire_delay") == 1 && PlayerPrefs.GetInt("player_move_time") == 1)
        {



            if (CURENT_GUN == 11)
            {
                if (Curent_Bulet_11 > 0)
                {
                    AudioSource.PlayClipAtPoint(s1, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_11--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_11_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }

            }
            else if (CURENT_GUN == 12)
            {
                if (Curent_Bulet_12 > 0)
                {
                    AudioSource.PlayClipAtPoint(s2, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_12--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_12_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 13)
            {
                if (Curent_Bulet_13 > 0)
                {
                    AudioSource.PlayClipAtPoint(s3, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_13--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_13_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 14)
            {
                if (Curent_Bulet_14 > 0)
                {
                    AudioSource.PlayClipAtPoint(s4, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_14--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_14_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                    muzzle_parti();
                    // Gun 14 also plays the player's own fire animation at ten times normal speed.
                    // Update stops it again while slow motion is on.
                    player_anima.GetComponent<Animation>().Play("fire");
                    player_anima.GetComponent<Animation>()["fire"].speed = 10f;
                }
                else
                {
                    return;
                }
            }
            else if (CURENT_GUN == 15)
            {
                if (Curent_Bulet_15 > 0)
                {
                    AudioSource.PlayClipAtPoint(s5, transform.position, gunVolume);
                    if (!ammobox)
                    {
                        Curent_Bulet_15--;
                    }
                    float sp_required = (1 / PlayerPrefs.GetFloat("GUN_15_FIRERATE"));
                    float cur_sp = AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].length;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>()["fire"].speed = cur_sp / sp_required;
                    AllGun_Ani[CURENT_GUN - 1].GetComponent<Animation>().Play("fire");
                    muzzle_parti();
                }
                else
                {
                    return;
                }
            }
            // Guns 11 to 15 reach this point only after a shot. The spawn still requires
            // start_firing to be nonzero, even when a muzzle effect already played above.
            first_cameraa.GetComponent<PlayArea>().fire_click();

            if (PlayerPrefs.GetInt("start_firing") != 0)
            {
                EZ_PoolManager.Spawn(prefab, transform.position, transform.rotation);
                
            }
        }
        else if (PlayerPrefs.GetInt("player_move_time") == 1)
        {
            first_cameraa.GetComponent<PlayArea>().fire_click();


        }
    }


   /// <summary>
   /// Handles the visual part of a shot. It sets ShotGun_Fire_Limit and first_bull_fire to 1,
   /// flashes muzz_on, and spawns two Resources prefabs: a smoke puff destroyed after 1 s and a
   /// gun-specific effect. Positions come from bullet_poss[PRIMARY_GUN - 1], which is the same gun
   /// as CURENT_GUN because Update copies one into the other.
   /// </summary>
   public void muzzle_parti()
   {

        PlayerPrefs.SetInt("ShotGun_Fire_Limit", 1);
        StartCoroutine("muzz_on_off");
        // For gun 2, Rifile_fire has already flipped the flag. True means the hand under child 1
        // just fired, so bullet_poss[15] is used; false means the first hand fired, so
        // bullet_poss[1] is used.
        if (CURENT_GUN == 2)
        {
            if (Duble_hand == true)
            {
                GameObject effect = Instantiate(Resources.Load("smoke"), bullet_poss[15].transform.position, bullet_poss[15].transform.rotation) as GameObject;
                Destroy(effect, 1);
            }
            else
            {
                GameObject effect = Instantiate(Resources.Load("smoke"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
                Destroy(effect, 1);
            }
        }
        else
        {
            GameObject effect = Instantiate(Resources.Load("smoke"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
            Destroy(effect, 1);
        }
        

        // The second effect depends on the gun: 5 uses "muzzle", while 4, 6 and 7 share one
        // prefab. Guns 8 to 10 use a shotgun prefab destroyed after 0.1 s, 2 follows the same hand
        // rule as the smoke, and 1, 3 and 11 to 15 use Bullet_parti_Player. All effects other than
        // the shotgun one last 2 s.
        if (CURENT_GUN == 5)
        {
            GameObject effect = Instantiate(Resources.Load("muzzle"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
            Destroy(effect, 2);
        }
        else if (CURENT_GUN == 4 || CURENT_GUN == 6 || CURENT_GUN == 7)
        {
            GameObject effect = Instantiate(Resources.Load("Bullet_parti_Player_bullet4_5"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
            Destroy(effect, 2);
        }
        else if (CURENT_GUN == 8 || CURENT_GUN == 9 || CURENT_GUN == 10)
        {

            GameObject effect = Instantiate(Resources.Load("Bullet_parti_Player_ShotgunBullet"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
            Destroy(effect, .1f);
        }

        else if (CURENT_GUN == 2)
        {
            if (Duble_hand == true)
            {
                GameObject effect = Instantiate(Resources.Load("Bullet_parti_Player"), bullet_poss[15].transform.position, bullet_poss[15].transform.rotation) as GameObject;
                Destroy(effect, 2);
            }
            else
            {
                GameObject effect = Instantiate(Resources.Load("Bullet_parti_Player"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
                Destroy(effect, 2);
            }
        }
        else
        {
            GameObject effect = Instantiate(Resources.Load("Bullet_parti_Player"), bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position, bullet_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.rotation) as GameObject;
            Destroy(effect, 2f);
        }
        
        PlayerPrefs.SetInt("first_bull_fire", 1);
    }

    /// <summary>
    /// Started by name from muzzle_parti. Each call runs its own 0.1 s timer, so with overlapping
    /// shots the flash is hidden by whichever timer ends first.
    /// </summary>
    IEnumerator muzz_on_off()
    {
        // The flash is moved before activation so it never shows at its previous position.
        muzz_on.transform.position = muzz_poss[PlayerPrefs.GetInt("PRIMARY_GUN") - 1].transform.position;
        muzz_on.SetActive(true);
        yield return new WaitForSeconds(0.1F);
        muzz_on.SetActive(false);
    }


    /// <summary>
    /// Wired to the fire button's pointer-up. Releasing the button stops the dispatchers from the
    /// next Update on.
    /// </summary>
    public void Onpointerup()
    {
        fire2 = false;
    }

    /// <summary>
    /// Pointer-down starts hold-to-fire. The first shot comes on the next Update in which FireTime
    /// and RelodTime are both 0.
    /// </summary>
    public void Onpointerdown()
    {
        fire2 = true;
    }
}
