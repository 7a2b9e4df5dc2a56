/*
 * Counts collisions and, on the eleventh, plays the blast sound via SOUND's SoundManager, spawns
 * the Bomb_Blast resource at this object's pose and destroys the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CarBlast : MonoBehaviour
{
    int Blast;

    void Start()
    {
        Blast = 0;
    }

    void Update()
    {

    }
    void OnCollisionEnter(Collision col)
    {
        if (Blast < 10)
        {
            Blast++;
        }
        else
        {
            Blast = 0;
            GameObject sound ;
            sound = GameObject.Find("SOUND");
            if (sound)
            {
                sound.GetComponent<SoundManager>().Blast_Sound();
            }
           
                // Destruction waits for the coroutine's next frame, so the Instantiate below still
                // reads a live transform.
                StartCoroutine("dabaa_deatroy");
            
            
            Instantiate(Resources.Load("Bomb_Blast"), transform.position, transform.rotation);
        }
    }

    IEnumerator dabaa_deatroy()
    {
        yield return new WaitForSeconds(0f);
        Destroy(this.gameObject);
    }

}
