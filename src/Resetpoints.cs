/*
 * Draws white editor gizmo lines between this object's descendants in hierarchy order, with a 0.1
 * wire sphere on every point but the first; the list is rebuilt on each draw.
 */
using UnityEngine;
using System.Collections.Generic;

public class Resetpoints : MonoBehaviour {
	private List<Transform> path;
	private Color rayColor = Color.white;

	void OnDrawGizmos()
	{
		Gizmos.color = rayColor;		
		Transform[] Temp = transform.GetComponentsInChildren<Transform>();
		path = new List<Transform>();		
		foreach (Transform T in Temp)
		{
			if (T != transform)
			{
				path.Add(T);
			}
		}		
		for (int i = 0; i < path.Count; i++)
		{
			Vector3 DrawPos = path[i].position;
			if(i > 0)
			{				
				Vector3 LinePos = path [i - 1].position;
				Gizmos.DrawLine (LinePos, DrawPos);
				Gizmos.DrawWireSphere(DrawPos, 0.1f);
			}
		}
	}
}
