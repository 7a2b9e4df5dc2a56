/*
 * Drives an enemy soldier that walks by NavMesh to one named scene point, rolls in, fires pooled
 * bullets at a tagged target in small random magazines with reload pauses, and on a repeating
 * timer shows a bomb warning and plays a throw. Start picks the point from who_am_i and starts the
 * bomb timer. Update moves, aims and gates firing through the FireTime, RelodTime and stop_firee
 * flags, which the coroutines set and clear. While stop_firee equals provide_time the soldier is
 * in its throw phase: it aims at the bomb target and neither fires nor reloads. A slow-motion flag
 * in PlayerPrefs resets all of this through stop_looing.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using JalrolixPoolingSystem;

public class done_enemy_ai : MonoBehaviour {

    public Transform bomb_position;
    public GameObject muzz_on;
    /// <summary>
    /// Latch for the roll-in: 0 until the soldier first comes within 2.5 units of its point, then 1
    /// so the roll runs once.
    /// </summary>
    private int Terrorist;
    /// <summary>
    /// Shots left in the current magazine, refilled with 1 to 6 because Random.Range on ints
    /// excludes its upper bound.
    /// </summary>
    private int total_bullet;
    /// <summary>
    /// 1 while a reload coroutine runs; firing needs 0.
    /// </summary>
    private int RelodTime;
    public Transform Terrorist_Bullet_Pos;
    public Transform prefab;
    public int HowManyPoolObject;
    private Transform Player;
    private float PlayerDistance;
    public Transform[] TargetPoint;
    private int RandomTarget;
    /// <summary>
    /// 1 blocks firing: set at start until the roll-in ends, and for 0.2 seconds after each shot.
    /// </summary>
    private int FireTime;
    public NavMeshAgent Agent;
    public int who_am_i;
	/// <summary>
	/// Seconds between bomb throws; stop_firee is set equal to it to mark the throw phase.
	/// </summary>
	public int provide_time;
	/// <summary>
	/// Equals provide_time during a throw and 0 otherwise.
	/// </summary>
	private int stop_firee;


    void Start()
    {
		
		// Firing in Update waits until this key reads 1; this script only ever writes 0 to it.
		PlayerPrefs.SetInt("first_bull_fire",0);
		stop_firee=0;
		StartCoroutine("decrease_time");
        Agent = GetComponent<NavMeshAgent>();
        Terrorist = 0;
        // Holds fire until roll_down_animation finishes and sets it to 0.
        FireTime = 1;
		int rndBullet=Random.Range(1,7);
		total_bullet=rndBullet;
        RelodTime = 0;
        // Maps who_am_i 1 to 21 onto TargetPoint index who_am_i minus 1, so 5 gives 4; any other
        // value leaves RandomTarget at 0.
        switch (who_am_i)
        {
            case 1:
                RandomTarget = 0;
                break;
            case 2:
                RandomTarget = 1;
                break;
            case 3:
                RandomTarget = 2;
                break;
            case 4:
                RandomTarget = 3;
                break;
            case 5:
                RandomTarget = 4;
                break;
            case 6:
                RandomTarget = 5;
                break;
            case 7:
                RandomTarget = 6;
                break;
            case 8:
                RandomTarget = 7;
                break;
            case 9:
                RandomTarget = 8;
                break;
            case 10:
                RandomTarget = 9;
                break;
            case 11:
                RandomTarget = 10;
                break;
            case 12:
                RandomTarget = 11;
                break;
            case 13:
                RandomTarget = 12;
                break;
            case 14:
                RandomTarget = 13;
                break;
            case 15:
                RandomTarget = 14;
                break;
            case 16:
                RandomTarget = 15;
                break;
            case 17:
                RandomTarget = 16;
                break;
            case 18:
                RandomTarget = 17;
                break;
            case 19:
                RandomTarget = 18;
                break;
            case 20:
                RandomTarget = 19;
                break;
            case 21:
                RandomTarget = 20;
                break;
        }
        // TargetPoint needs at least 21 slots; the points are found by name, twelve ground and
        // nine terrace objects, each time a soldier starts.
        TargetPoint[0] = GameObject.Find("ground_1").transform;
        TargetPoint[1] = GameObject.Find("ground_2").transform;
        TargetPoint[2] = GameObject.Find("ground_3").transform;
        TargetPoint[3] = GameObject.Find("ground_4").transform;
        TargetPoint[4] = GameObject.Find("ground_5").transform;
        TargetPoint[5] = GameObject.Find("ground_6").transform;
        TargetPoint[6] = GameObject.Find("ground_7").transform;
        TargetPoint[7] = GameObject.Find("ground_8").transform;
        TargetPoint[8] = GameObject.Find("ground_9").transform;
        TargetPoint[9] = GameObject.Find("ground_10").transform;
        TargetPoint[10] = GameObject.Find("ground_11").transform;
        TargetPoint[11] = GameObject.Find("ground_12").transform;
        TargetPoint[12] = GameObject.Find("terrace_13").transform;
        TargetPoint[13] = GameObject.Find("terrace_14").transform;
        TargetPoint[14] = GameObject.Find("terrace_15").transform;
        TargetPoint[15] = GameObject.Find("terrace_16").transform;
        TargetPoint[16] = GameObject.Find("terrace_17").transform;
        TargetPoint[17] = GameObject.Find("terrace_18").transform;
        TargetPoint[18] = GameObject.Find("terrace_19").transform;
        TargetPoint[19] = GameObject.Find("terrace_20").transform;
        TargetPoint[20] = GameObject.Find("terrace_21").transform;

    }

    void Update()
    {
		

		// Checked every frame, so while the flag stays 1 the soldier is reset and its animation
		// stopped on each frame.
		if (PlayerPrefs.GetInt ("slow_motion_running") == 1) {
			stop_looing ();
			GetComponent<Animation> ().Stop ();

		}
		// Outside the throw phase the aim target is the tagged object; during it, the object named
		// bomb_target_p.
		if(stop_firee!=provide_time)
		{
			Player=GameObject.FindWithTag ("jeep_fire_target").transform;
		}
		else
		{
			
			Player=GameObject.Find ("bomb_target_p").transform;

		}
        // Distance to the assigned scene point, not to the aim target; it decides when the soldier
        // has arrived.
        PlayerDistance = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);
        Agent.SetDestination(TargetPoint[RandomTarget].transform.position);
        // Started on every frame within 2.5 units, but the Terrorist latch lets only the first run
        // start the roll.
        if (PlayerDistance < 2.5F)
        {
            StartCoroutine("first_time_only");
        }

        if (PlayerDistance < 0.5F)
        {
            transform.LookAt(Player);

			// Needs the roll or last shot to be over, no reload running, the first_bull_fire key
			// at 1, and no throw in progress.
			if (FireTime == 0 && RelodTime == 0 && PlayerPrefs.GetInt("first_bull_fire")==1 && total_bullet>=0 && stop_firee!=provide_time) {

				GetComponent<Animation>().Play("fire");
				GetComponent<Animation>() ["fire"].speed = 8f;
				StartCoroutine ("Terrorist_Fire_Bullet");
			}

		}
		// Runs once per empty magazine: RelodTime is raised and the magazine refilled in the same
		// frame, so the next frame sees bullets left, and firing waits out the 8 seconds of
		// provide_bullet.
		if (stop_firee != provide_time && total_bullet <= 0) 
		{
			StartCoroutine ("provide_bullet");
			RelodTime = 1;
			int rndBullet=Random.Range(1,7);
			total_bullet=rndBullet;


		}
    }

    /// <summary>
    /// Fires one shot as a short-lived particle from Resources, a muzzle flash and a pooled bullet,
    /// then blocks the next shot for 0.2 seconds, capping the rate near five per second.
    /// </summary>
    IEnumerator Terrorist_Fire_Bullet()
    {
		total_bullet--;
		GameObject bullet_pt=Instantiate(Resources.Load("Terrist_bull_par"),Terrorist_Bullet_Pos.transform.position,Terrorist_Bullet_Pos.transform.rotation) as GameObject;
		Destroy(bullet_pt,2F);

        StartCoroutine("muzz_on_off");
        EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
        FireTime = 1;
        yield return new WaitForSeconds(0.2F);
        FireTime = 0;
    }

    /// <summary>
    /// The Terrorist latch lets the roll start only once; the trailing wait does nothing further.
    /// </summary>
    IEnumerator first_time_only()
    {
       
        if (Terrorist == 0)
        {
            Terrorist = 1;
            StartCoroutine("roll_down_animation");
        }
        yield return new WaitForSeconds(2F);
      
    }

    /// <summary>
    /// Roll, crouch, reload and rise take 9.5 seconds in all, after which FireTime 0 allows the
    /// first shot.
    /// </summary>
    IEnumerator roll_down_animation()
    {

		gameObject.GetComponent<Animation>() ["rolling"].speed=1.5F;
        gameObject.GetComponent<Animation>().Play("rolling");
        yield return new WaitForSeconds(1.5F);
        gameObject.GetComponent<Animation>().Play("down");
        yield return new WaitForSeconds(1F);
        gameObject.GetComponent<Animation>().Play("reload");
        yield return new WaitForSeconds(6F);
        gameObject.GetComponent<Animation>().Play("up");
        yield return new WaitForSeconds(1F);
        FireTime = 0;
    }
    /// <summary>
    /// Crouch, reload and rise take 8 seconds; clearing RelodTime at the end lets Update fire
    /// again.
    /// </summary>
    IEnumerator provide_bullet()
    {
        gameObject.GetComponent<Animation>().Play("down");
        yield return new WaitForSeconds(1F);
        gameObject.GetComponent<Animation>().Play("reload");
        yield return new WaitForSeconds(6F);
        gameObject.GetComponent<Animation>().Play("up");
        yield return new WaitForSeconds(1F);
        RelodTime = 0;
    }
    IEnumerator muzz_on_off()
    {
       
        muzz_on.SetActive(true);
        yield return new WaitForSeconds(0.1F);
        muzz_on.SetActive(false);

    }

	/// <summary>
	/// Waits provide_time seconds, then starts a throw cycle; bomb_fire_ready starts this again, so
	/// throws repeat every provide_time plus 7 seconds.
	/// </summary>
	IEnumerator decrease_time()
	{

		yield return new WaitForSeconds (provide_time);
		StartCoroutine ("bomb_fire_ready");

	}

	IEnumerator bomb_fire_ready()
	{
		
		// The warning image and the marker are shown only if the named objects exist, and each is
		// checked again before hiding.
		GameObject bombWarning=GameObject.Find ("bom_center_img");
		if (bombWarning) {

			bombWarning.GetComponent<UnityEngine.UI.RawImage> ().enabled = true; 
		}
		GameObject bombMarker=GameObject.Find ("Bomb_Plane_circle");
		if (bombMarker) {
			bombMarker.GetComponent<MeshRenderer> ().enabled = true; 


			// The marker position depends on the city and set_current_player_pos keys; cities 5 to
			// 8 reuse the positions of 1 to 4, and values outside 1 to 8 or 1 to 3 leave the
			// marker where it is.
			if (PlayerPrefs.GetInt ("city") == 1) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (71.82F, 46.7F, -3.68F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (72.22F, 46.7F, -9.42F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (73.28F, 46.7F, -14.75F);
				}

			} else if (PlayerPrefs.GetInt ("city") == 2) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (33.09F, -23.34F, -6.64F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (33.09F, -23.47F, -10.2F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (33.09F, -23.32F, -13.77F);
				}


			} else if (PlayerPrefs.GetInt ("city") == 3) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (130.82F, -1.89F, 1.48F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (130.41F, -1.89F, 7.23F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (130.88F, -1.89F, 12.32F);
				}


			} else if (PlayerPrefs.GetInt ("city") == 4) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (637.073F, 0.107F, -107.65F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (641.22F, 0.107F, -107.65F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (645.54F, 0.107F, -107.65F);
				}

			} else if (PlayerPrefs.GetInt ("city") == 5) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (71.82F, 46.7F, -3.68F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (72.22F, 46.7F, -9.42F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (73.28F, 46.7F, -14.75F);
				}

			} else if (PlayerPrefs.GetInt ("city") == 6) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (33.09F, -23.34F, -6.64F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (33.09F, -23.47F, -10.2F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (33.09F, -23.32F, -13.77F);
				}


			} else if (PlayerPrefs.GetInt ("city") == 7) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (130.82F, -1.89F, 1.48F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (130.41F, -1.89F, 7.23F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (130.88F, -1.89F, 12.32F);
				}


			} else if (PlayerPrefs.GetInt ("city") == 8) {

				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (637.073F, 0.107F, -107.65F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (641.22F, 0.107F, -107.65F);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (645.54F, 0.107F, -107.65F);
				}

			}

		}

		// After a 3 second warning the throw phase begins, which retargets Update to the bomb
		// target and holds both firing and reloading.
		yield return new WaitForSeconds (3F);
		stop_firee = provide_time;
		GetComponent<Animation> ().Play ("throw");
		GetComponent<Animation> ()["throw"].speed =1.5F;
		// The marker and warning hide 2 seconds into the throw; 2 seconds later the phase ends and
		// the timer starts over.
		yield return new WaitForSeconds (2F);
		if (bombMarker) {
			bombMarker.GetComponent<MeshRenderer> ().enabled = false; 
		}
		if (bombWarning) {
			bombWarning.GetComponent<UnityEngine.UI.RawImage> ().enabled = false; 
		}
		yield return new WaitForSeconds (2F);
		stop_firee = 0;
		StartCoroutine ("decrease_time");
		StopCoroutine ("bomb_fire_ready");


	}

	/// <summary>
	/// Stops every coroutine this script starts by name, and sets the soldier back to its start.
	/// </summary>
	public void stop_looing()
	{

		StopCoroutine ("Terrorist_Fire_Bullet");
		StopCoroutine ("first_time_only");
		StopCoroutine ("roll_down_animation");
		StopCoroutine ("provide_bullet");
		StopCoroutine ("muzz_on_off");
		StopCoroutine ("decrease_time");
		StopCoroutine ("bomb_fire_ready");
		// Back to before the roll-in, with a fresh bomb timer, so the soldier rolls, fires and
		// throws again once slow motion ends.
		Terrorist = 0;
		FireTime = 1;
		RelodTime = 0;
		stop_firee = 0;
		StartCoroutine ("decrease_time");

	}


}
