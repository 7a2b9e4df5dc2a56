/*
 * Each frame, matches parentsize's width and scales realheight by the parent's height/600; a
 * 1200-high parent doubles it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Yscale : MonoBehaviour
{
    public RectTransform parentsize;
    public float realheight ;

    void Update()
    {
    	float ratio = parentsize.rect.height/600;
    	gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(parentsize.rect.width , (realheight * ratio) );
    }
}
