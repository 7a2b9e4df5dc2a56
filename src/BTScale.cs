/*
 * Each frame, scales realwidth × realheight by the smaller of parentsize's width/1032 and
 * height/600, so the element keeps its proportions.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BTScale : MonoBehaviour
{
    public RectTransform parentsize;

    public float realwidth ;
    public float realheight ;

    void Update()
    {
    	float ratiowidth = parentsize.rect.width/1032;
    	float ratioheight = parentsize.rect.height/600;
    	float ratio = 0 ;
    	// Example: a 2064×900 parent gives ratios 2 and 1.5, so 1.5 is used and a 100-wide element
    	// becomes 150.
    	if(ratiowidth < ratioheight )
    	 {
    	 ratio = ratiowidth;
	   	 }
	   	 else
	     {
	     ratio = ratioheight;
		 }
		 
		 gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2((realwidth * ratio) , (realheight * ratio) );


    }
}
