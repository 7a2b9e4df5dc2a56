/*
 * Each frame, shows or hides a scope overlay and zoom button based on a saved primary-gun index,
 * and hides ten gun objects whenever the slider leaves 40. ScopeZoomBT runs before zoominout, so
 * an index below 11 resets the slider to 40 and the guns reappear in the same frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zoom_sc : MonoBehaviour {

    public bool IsZoomed;
    public Camera first_camera;

    public GameObject ScopeCanvas;
    public GameObject Zoombt;
    public Slider sld;
    public GameObject[] Guns;
    void Start () {
		
	}
	
	void Update () {
        ScopeZoomBT();
        zoominout();
    }
    public void ScopeZoomBT()
    {
        // Index 11 or above enables the scope controls; for example, 12 shows them and 10 hides
        // them.
        if(PlayerPrefs.GetInt("PRIMARY_GUN") >= 11)
        {
            ScopeCanvas.SetActive(true);
            Zoombt.SetActive(true);
        }
        else
        {
            ScopeCanvas.SetActive(false);
            Zoombt.SetActive(false);
            sld.value = 40;
        }
    }
    public void zoominout()
    {
      // Exact float comparison: only 40 counts as unzoomed, so 40.5 hides the guns. At 40 this
      // overrides the canvas ScopeZoomBT just enabled.
      if(sld.value == 40)
        {
            ScopeCanvas.SetActive(false);
            // Only indices 0 to 9 are used, so Guns needs at least ten entries.
            Guns[0].SetActive(true);
            Guns[1].SetActive(true);
            Guns[2].SetActive(true);
            Guns[3].SetActive(true);
            Guns[4].SetActive(true);
            Guns[5].SetActive(true);
            Guns[6].SetActive(true);
            Guns[7].SetActive(true);
            Guns[8].SetActive(true);
            Guns[9].SetActive(true);
        } 
        else
        {
            Guns[0].SetActive(false);
            Guns[1].SetActive(false);
            Guns[2].SetActive(false);
            Guns[3].SetActive(false);
            Guns[4].SetActive(false);
            Guns[5].SetActive(false);
            Guns[6].SetActive(false);
            Guns[7].SetActive(false);
            Guns[8].SetActive(false);
            Guns[9].SetActive(false);
        }
    }
}
