/*
 * Drives a truck by NavMesh to a scene point, then on arrival stops it, makes it an obstacle and
 * activates GenerateEnemy. Fifteen seconds later it becomes destructible through ApplyDamage.
 * Trucks coordinate through the PlayerPrefs flags Stop_Wheel and Blast_Ready, which Start resets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.AI;

public class Truck_AI : MonoBehaviour
{
    private Transform Player;
    private float PlayerDistance;
    public GameObject GenerateEnemy;

    public Transform[] TargetPoint;
    private int RandomTarget;
    private int j;
    public NavMeshAgent Agent;
    private float health1 = 1000;
    public int who_am_i;
    private void Start()
    {
        PlayerPrefs.SetInt("Blast_Ready", 0);
        PlayerPrefs.SetInt("Stop_Wheel", 0);

        Player = GameObject.FindWithTag("jeep_fire_target").transform;
        Agent = GetComponent<NavMeshAgent>();
        // who_am_i values 1 to 3 select slots 0 to 2; any other value leaves slot 0.
        switch (who_am_i)
        {
            case 1: RandomTarget = 0; break;
            case 2: RandomTarget = 1; break;
            case 3: RandomTarget = 2; break;
        }

        // All three slots take TruckPOS1, so every who_am_i reaches the same point; the Inspector
        // array needs at least three elements.
        TargetPoint[0] = GameObject.Find("TruckPOS1").transform;
        TargetPoint[1] = GameObject.Find("TruckPOS1").transform; ;
        TargetPoint[2] = GameObject.Find("TruckPOS1").transform; 
    }
    void Update()
    {
        if (GetComponent<NavMeshAgent>().enabled == true)
        {
            PlayerDistance = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);
            Agent.SetDestination(TargetPoint[RandomTarget].transform.position);

        }

        // Once the agent is disabled, PlayerDistance stops updating and stays under 2, so this
        // block repeats every later frame.
        if (PlayerDistance < 2F )
        {
            
                // Stop_Wheel becomes 1 in this same frame, so the countdown starts once among
                // trucks sharing the flag.
                if (PlayerPrefs.GetInt("Stop_Wheel") == 0)
                {
                    StartCoroutine("BlastTime");

                }
            
            GetComponent<NavMeshAgent>().enabled = false;
            GetComponent<NavMeshObstacle>().enabled = true;

            GenerateEnemy.SetActive(true);
            PlayerPrefs.SetInt("Stop_Wheel", 1);
        }
    }

    IEnumerator BlastTime()
    {

        yield return new WaitForSeconds(15);
        PlayerPrefs.SetInt("Blast_Ready", 1);
        StopCoroutine("BlastTime");
    }

    /// <summary>
    /// Health drops even before Blast_Ready; four 250 hits reach 0 early, then the first hit after
    /// the countdown destroys the truck.
    /// </summary>
    public void ApplyDamage(float damage)
    {
        health1 -= damage;
        if (health1 <= 0 && PlayerPrefs.GetInt("Blast_Ready") == 1)
        {
            Instantiate(Resources.Load("Truck_Blast"), transform.position, transform.rotation);
            Instantiate(Resources.Load("Bomb_Blast"), transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
