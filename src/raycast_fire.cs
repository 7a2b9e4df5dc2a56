/*
 * Each frame casts a 50-unit ray along this object's forward axis and keeps the result in the
 * static hit for other scripts. It tints the ScopeSmall crosshair red when the ray lands on one of
 * the listed target tags. bom_fire launches a bomb prefab from Resources after a two-second delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class raycast_fire : MonoBehaviour
{
    public static RaycastHit hit;

     
    void Start()
    {
        
        
    }

    void Update()
    {
        

        
        // Null while ScopeSmall is absent or turned off.
        GameObject scope = GameObject.Find("ScopeSmall");
        // The debug ray is drawn at the same 50-unit length as the raycast, so it shows the exact
        // test in the Scene view.
        Vector3 forward = transform.TransformDirection(Vector3.forward);
        Debug.DrawRay(transform.position, forward * 50, Color.green);

        if (Physics.Raycast(transform.position, forward, out hit, 50))
        {
            GameObject scopesmall = GameObject.Find("ScopeSmall");
            if (hit.collider.gameObject.tag == "spine" || hit.collider.gameObject.tag == "head" || hit.collider.gameObject.tag == "rightarm" || hit.collider.gameObject.tag == "leftarm" || hit.collider.gameObject.tag == "leftleg" || hit.collider.gameObject.tag == "rightleg"
                || hit.collider.gameObject.tag == "jeep" || hit.collider.gameObject.tag == "my_helicoopter" || hit.collider.gameObject.tag == "Drone_1" || hit.collider.gameObject.tag == "Drone_2" || hit.collider.gameObject.tag == "Drone_3" || hit.collider.gameObject.tag == "Drone_4" || hit.collider.gameObject.tag == "Boss3" || hit.collider.gameObject.tag == "robot2" || hit.collider.gameObject.tag == "robot1")
            {
                if (scopesmall)
                {
                    scopesmall.GetComponent<RawImage>().color = Color.red;
                }
                // DemoTask only ever moves from 0 to 1 here, on the first frame the ray touches a
                // listed tag.
                if (PlayerPrefs.GetInt("DemoTask") == 0)
                {
                    PlayerPrefs.SetInt("DemoTask", 1);
                }
            }
            else if (scopesmall)
            {
                // Anything else, or nothing at all (below), turns the crosshair white.
                scopesmall.GetComponent<RawImage>().color = Color.white;
            }
        }
        else if (scope)
        {
            scope.GetComponent<RawImage>().color = Color.white;
        }
    }

    public void bom_fire()
    {
        Debug.Log("fire");
        StartCoroutine("bomb_delay");
    }

    IEnumerator bomb_delay()
    {
        yield return new WaitForSeconds(2f);
        // Position and rotation are read after the delay, so the bomb starts from where this
        // object is then, not where it was when bom_fire was called.
        GameObject bomb = Instantiate(Resources.Load("bomb"), transform.position, transform.rotation) as GameObject;
        bomb.GetComponent<Rigidbody>().AddForce(transform.forward * 250);
    }
}
