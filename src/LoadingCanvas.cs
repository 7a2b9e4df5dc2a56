/*
 * Shows a random loading picture, starts loading the scene chosen by CurrentLevel in the
 * background, and fills a progress bar and percentage one step per frame. The loaded scene is held
 * back from activating until that counter reaches 100, so the screen stays up for at least about
 * 100 frames whatever the real load time.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class LoadingCanvas : MonoBehaviour
{

public Image LevelSCR;

private AsyncOperation ASY ;

float COUNTER ;

float counter2 ;
float counter3 ;

public Text countertxt ;

public Texture LOADING1 ;
public Texture LOADING2 ;
public Texture LOADING3 ;
public Texture LOADING4 ;
public Texture LOADING5 ;

public RawImage Loadimg ;
int loadingImage ;	

	// Use this for initialization
	void Start ()
	
	 {
	 
	 // StartCounter waits with WaitForSeconds, which uses scaled time, so a timeScale of 0 left
	 // from a paused game would stop the counter.
	 Time.timeScale = 1f;
	 
	 // The upper bound is exclusive, so loadingImage is 1 to 5.
	 loadingImage = UnityEngine.Random.Range(1,6);

	 if(loadingImage == 1)
	 
	 {
	 Loadimg.GetComponent<RawImage>().texture = LOADING1 ;
	 }
	 else if(loadingImage == 2)
	 
	 {
	 Loadimg.GetComponent<RawImage>().texture = LOADING2 ;
	 }
	 else if(loadingImage == 3)
	 
	 {
	 Loadimg.GetComponent<RawImage>().texture = LOADING3 ;
	 }
	 else  if(loadingImage == 4)
	 
	 {
	 Loadimg.GetComponent<RawImage>().texture = LOADING4 ;
	 }
	 else
	 
	 {
	  Loadimg.GetComponent<RawImage>().texture = LOADING5 ;
	 }

	 // Each band of ten levels picks a scene and stores its number in city; levels outside 1–70,
	 // such as 0 or 75, fall to city 8.
	 if(PlayerPrefs.GetInt("CurrentLevel")>=1 && PlayerPrefs.GetInt("CurrentLevel")<=10)
{

PlayerPrefs.SetInt("city",1);
ASY = Application.LoadLevelAsync("boat map night");

}
else  if(PlayerPrefs.GetInt("CurrentLevel")>=11 && PlayerPrefs.GetInt("CurrentLevel")<=20)
{

PlayerPrefs.SetInt("city",2);
ASY = Application.LoadLevelAsync("damaged city");

}

else  if(PlayerPrefs.GetInt("CurrentLevel")>=21 && PlayerPrefs.GetInt("CurrentLevel")<=30)
{

PlayerPrefs.SetInt("city",3);
ASY = Application.LoadLevelAsync("desert city");

}
else  if(PlayerPrefs.GetInt("CurrentLevel")>=31 && PlayerPrefs.GetInt("CurrentLevel")<=40)
{

PlayerPrefs.SetInt("city",4);
ASY = Application.LoadLevelAsync("urban city night");

}
else  if(PlayerPrefs.GetInt("CurrentLevel")>=41 && PlayerPrefs.GetInt("CurrentLevel")<=50)
{

PlayerPrefs.SetInt("city",5);
ASY = Application.LoadLevelAsync("boat map");

}
else  if(PlayerPrefs.GetInt("CurrentLevel")>=51 && PlayerPrefs.GetInt("CurrentLevel")<=60)
{

PlayerPrefs.SetInt("city",6);
ASY = Application.LoadLevelAsync("damaged city day");

}
else  if(PlayerPrefs.GetInt("CurrentLevel")>=61 && PlayerPrefs.GetInt("CurrentLevel")<=70)
{

PlayerPrefs.SetInt("city",7);
ASY = Application.LoadLevelAsync("desert city night");

}
else
{

PlayerPrefs.SetInt("city",8);
ASY = Application.LoadLevelAsync("urban city");

}

// Holds the scene back once loaded until StartCounter releases it.
ASY.allowSceneActivation = false ;
StartCoroutine("StartCounter");
	
	}
	
	// Update is called once per frame
	void Update ()
	
	 {
	
	 }
	
	IEnumerator StartCounter()
	
	 {
	 
	 while(true)
	
	{
	
	// A zero wait resumes on the next frame, so COUNTER rises by one per frame: about 1.7 s at 60
	// frames per second.
	yield return new WaitForSeconds(0f); 

	COUNTER = COUNTER+1 ;
	
	counter3 = counter3 + 1;
	
	// Example: COUNTER 45 gives a fill of 0.45 and the text 45%.
	LevelSCR.fillAmount= COUNTER/100;
	countertxt.text = (int)COUNTER + "%";
	
	if(COUNTER >= 100 )
	
	{
	StopCoroutine("StartCounter");
	ASY.allowSceneActivation = true ;
	
	}
	
	}
	
	 }
}
