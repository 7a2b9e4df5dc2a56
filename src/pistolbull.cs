/*
 * Applies a bullet's damage when it collides with something. Each collision first recomputes the
 * static BULET_DEMAGE, which every instance shares, from PlayerPrefs. It then branches on the hit
 * collider's tag to the matching health or AI component on the root of the hit object, adding
 * blood, headshot scoring or sounds on some branches. Most branches read the target's health1 into
 * EnemyHealth right after damaging it and then call FalsePool, which uses that value to decide
 * whether to switch off the PlayerPooling object on the final needed kill.
 */
using UnityEngine;
using UnityEngine.UI;

public class pistolbull : MonoBehaviour
{
    public static float BULET_DEMAGE;
    private float EnemyHealth;
    public AudioClip headshotsound;
    public GameObject bloodeffect;

    /// <summary>
    /// Sets the damage at spawn; OnCollisionEnter recomputes it on every hit, so this value matters
    /// only to readers of the static field before the first collision.
    /// </summary>
    void Start()
    {
        if (PlayerPrefs.GetInt("GoldBullet") == 1)
        {
            BULET_DEMAGE = 100000;
        }
        else
        {
            BULET_DEMAGE = current_PowerCalulate_P();
            Debug.Log("Current Damage : " + BULET_DEMAGE);
        }
    }

    void Update()
    {

    }

    void OnCollisionEnter(Collision col)
    {
        // Looked up on every hit; used only as the position for the headshot clip.
        GameObject camera = GameObject.Find("Main Camera");
       

        // With GoldBullet on, robot1, robot2 and Boss3 hits double whatever the shared value
        // currently is, while any other tag resets it to 100000; e.g. two robot hits in a row with
        // no other hit between give 200000, then 400000.
        if (PlayerPrefs.GetInt("GoldBullet") == 1)
        {
            if (col.gameObject.tag == "robot1" || col.gameObject.tag == "robot2" || col.gameObject.tag == "Boss3")
            {
                BULET_DEMAGE *= 2;
            }
            else
            {
                BULET_DEMAGE = 100000;
                
            }
        }
        else
        {
            BULET_DEMAGE = current_PowerCalulate_P();
            Debug.Log("Current Damage : " + BULET_DEMAGE);
        }

        // The first contact point is taken for every tag but used only to place blood effects.
        ContactPoint contact = col.contacts[0];
        if (col.gameObject.tag == "spine" || col.gameObject.tag == "rightarm" || col.gameObject.tag == "leftarm" || col.gameObject.tag == "leftleg" || col.gameObject.tag == "rightleg")
        {
            GameObject blood = Instantiate(bloodeffect, contact.point, transform.rotation);
            Destroy(blood, 7f);

            // Both component types are checked independently; if a root had both, each takes the
            // damage and EnemyHealth ends up as the second one's health.
            if (col.transform.root.gameObject.GetComponent<Enemy_Health>())
            {
                col.transform.root.gameObject.GetComponent<Enemy_Health>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Enemy_Health>().health1;

                FalsePool();
            }
            if (col.transform.root.gameObject.GetComponent<health_idel>())
            {
                col.transform.root.gameObject.GetComponent<health_idel>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<health_idel>().health1;

                FalsePool();
            }

        }
        else if (col.gameObject.tag == "JeepGun")
        {
            // JeepGun hits deal no damage but advance a persisted counter: counts 0, 1 and 2
            // become 1, 2 and 3, and at 3 a hit sets Gun_Blast to 1 and resets the counter only if
            // Stop_Wheel is 1, otherwise the counter stays at 3.
            if (PlayerPrefs.GetInt("Blasttt") < 3)
            {
                PlayerPrefs.SetInt("Blasttt", PlayerPrefs.GetInt("Blasttt") + 1);
            }
            else if (PlayerPrefs.GetInt("Stop_Wheel") == 1)
            {
                PlayerPrefs.SetInt("Gun_Blast", 1);
                PlayerPrefs.SetInt("Blasttt", 0);
            }
        }

        else if (col.gameObject.tag == "jeep")
        {
            if (col.transform.root.gameObject.GetComponent<JeepFire_AI>())
            {
                col.transform.root.gameObject.GetComponent<JeepFire_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<JeepFire_AI>().health1;

                FalsePool();
            }

            if (col.transform.root.gameObject.GetComponent<JeepFireWithEnemy_AI>())
            {
                col.transform.root.gameObject.GetComponent<JeepFireWithEnemy_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<JeepFireWithEnemy_AI>().health1;

                FalsePool();
            }
        }
        else if (col.gameObject.tag == "Truck")
        {
            // Truck and dammy hits apply damage without reading health or calling FalsePool.
            if (col.transform.root.gameObject.GetComponent<Truck_AI>())
            {
                col.transform.root.gameObject.GetComponent<Truck_AI>().ApplyDamage(BULET_DEMAGE);
            }
        }
        else if (col.gameObject.tag == "my_helicoopter")
        {
            if (col.transform.root.gameObject.GetComponent<helecoper_Ai>())
            {
                col.transform.root.gameObject.GetComponent<helecoper_Ai>().TakeDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<helecoper_Ai>().health1;

                FalsePool();
            }
        }
        else if (col.gameObject.tag == "dammy")
        {
            if (col.transform.root.gameObject.GetComponent<not_fire_health>())
            {
                col.transform.root.gameObject.GetComponent<not_fire_health>().ApplyDamage(BULET_DEMAGE);
            }
        }
        else if (col.gameObject.tag == "hostage")
        {
            if (col.transform.root.gameObject.GetComponent<hostage_Ai>())
            {
                // A hostage hit calls deth_hostage directly, with no damage amount.
                col.transform.root.gameObject.GetComponent<hostage_Ai>().deth_hostage();
            }
        }
        else if (col.gameObject.tag == "Drone_1" || col.gameObject.tag == "Drone_3" || col.gameObject.tag == "Drone_2" || col.gameObject.tag == "Drone_4")
        {
            // Each of the four drone component types is tried in turn; the metal sound below plays
            // for any drone tag, even when none of them is found.
            if (col.transform.root.gameObject.GetComponent<Drone1_AI>())
            {
                col.transform.root.gameObject.GetComponent<Drone1_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Drone1_AI>().health1;

                FalsePool();
            }

            if (col.transform.root.gameObject.GetComponent<Drone2_AI>())
            {
                col.transform.root.gameObject.GetComponent<Drone2_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Drone2_AI>().health1;

                FalsePool();
            }

            if (col.transform.root.gameObject.GetComponent<Drone3_AI>())
            {
                col.transform.root.gameObject.GetComponent<Drone3_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Drone3_AI>().health1;

                FalsePool();
            }

            if (col.transform.root.gameObject.GetComponent<Drone4_AI>())
            {
                col.transform.root.gameObject.GetComponent<Drone4_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Drone4_AI>().health1;

                FalsePool();
            }
            GameObject sound = GameObject.Find("SOUND");
            if (sound)
            {
                sound.GetComponent<SoundManager>().metal_sound();
            }
        }
        else if (col.gameObject.tag == "robot1" || col.gameObject.tag == "robot2")
        {
            if (col.transform.root.gameObject.GetComponent<Robot_AI>())
            {
                col.transform.root.gameObject.GetComponent<Robot_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Robot_AI>().health1;

                FalsePool();
            }

            if (col.transform.root.gameObject.GetComponent<Robot_1_AI>())
            {
                col.transform.root.gameObject.GetComponent<Robot_1_AI>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<Robot_1_AI>().health1;

                FalsePool();
            }
            GameObject sound = GameObject.Find("SOUND");
            if (sound)
            {
                sound.GetComponent<SoundManager>().metal_sound();
            }
        }
        else if (col.gameObject.tag == "Boss3")
        {
            if (col.transform.root.gameObject.GetComponent<boss_3>())
            {
                col.transform.root.gameObject.GetComponent<boss_3>().ApplyDamage(BULET_DEMAGE);
                EnemyHealth = col.transform.root.gameObject.GetComponent<boss_3>().health1;
                FalsePool();
            }
        }

        //##########################Headshot#################################
        else if (col.gameObject.tag == "head")
        {

            GameObject blood = Instantiate(bloodeffect, contact.point, transform.rotation);
            Destroy(blood, 7f);

            Debug.Log("HeadShot...");
            if (col.transform.root.gameObject.GetComponent<Enemy_Health>())
            {
                // Headshot damage is tiered by current health against damage D: health up to D
                // takes D plus the headshot sound, a Board_sc.headshot count and the icon; up to
                // 2D takes only D; higher health takes 2D. With D = 50, health 40 gets 50 with
                // effects, 80 gets 50, 150 gets 100.
                if (col.transform.root.gameObject.GetComponent<Enemy_Health>().health1 <= BULET_DEMAGE)
                {
                    col.transform.root.gameObject.GetComponent<Enemy_Health>().ApplyDamage(BULET_DEMAGE);
                    AudioSource.PlayClipAtPoint(headshotsound, camera.transform.position, 0.5f);
                    Board_sc.headshot++;
                    GameObject HeadShot_Icon = GameObject.Find("HeadShot_Icon");
                    if (HeadShot_Icon)
                    {
                        HeadShot_Icon.GetComponent<RawImage>().enabled = true;
                        HeadShot_Icon.GetComponent<Animation>().Play();
                    }
                }
                else if (col.transform.root.gameObject.GetComponent<Enemy_Health>().health1 <= BULET_DEMAGE * 2)
                {
                    col.transform.root.gameObject.GetComponent<Enemy_Health>().ApplyDamage(BULET_DEMAGE);
                }
                else
                {
                    col.transform.root.gameObject.GetComponent<Enemy_Health>().ApplyDamage(BULET_DEMAGE * 2);
                }

                EnemyHealth = col.transform.root.gameObject.GetComponent<Enemy_Health>().health1;
                FalsePool();
            }
        }



    }

    void FalsePool()
    {
        // Acts only when totalkilled is one less than remainkilled, e.g. 9 of 10, and the target's
        // post-hit health, captured in EnemyHealth, is no more than the current damage.
        if (Board_sc.totalkilled == Board_sc.remainkilled - 1)
        {
            Debug.Log(".....................");
            if (EnemyHealth <= BULET_DEMAGE)
            {
                Debug.Log("two2.................");
                GameObject PlayerPooling = GameObject.Find("PlayerPooling");
                if (PlayerPooling)
                {
                    // GameObject.Find only returns active objects, so after this the lookup finds
                    // nothing and the deactivation happens once.
                    PlayerPooling.SetActive(false);
                    Debug.Log("PoolingOfffff");
                }
            }
        }
    }


    /// <summary>
    /// Derives damage from the primary gun's stats stored under keys GUN_&lt;PRIMARY_GUN&gt;_DAMAGE
    /// and so on, weighting each and truncating the sum to int. With damage 2, fire rate 1.5,
    /// stability 3, zoom 2, clip 30 and reload slot 1: 5 + 15 + 8 + 1.8 + 15 + 2 = 46.8, returned
    /// as 46.
    /// </summary>
    public int current_PowerCalulate_P()
    {
            int powerfinalcalulation = 0;
        

            string Damage = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_DAMAGE";
            // PlayerPrefs returns 0 for missing keys, so a gun with no stored stats scores -5 here
            // and +5 from stability, netting 0 damage.
            float damage_power = (PlayerPrefs.GetFloat(Damage) * 5) - 5;

            string firerate = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_FIRERATE";
            float firerate_power = (PlayerPrefs.GetFloat(firerate) * 10);

            string stability = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_STABILITY";
            float stability_power = PlayerPrefs.GetFloat(stability) + 5;

            string zoom = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_ZOOM";
            float zoom_power = PlayerPrefs.GetFloat(zoom) * 0.9f;

            string Clip = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_CLIP";
            float clip_power = PlayerPrefs.GetFloat(Clip) / 2;

            string ReloadSlot = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_RELOAD_SLOT";
            // The reload slot is read with GetInt, the other stats with GetFloat.
            float reload_power = PlayerPrefs.GetInt(ReloadSlot) * 2;

            powerfinalcalulation = (int)(damage_power + firerate_power + stability_power + zoom_power + clip_power + reload_power);
        

        return powerfinalcalulation;
    }

}
