/*
 * Every frame, shows the saved star rating of the ten levels in the current mission by swapping
 * textures on the Stars images. The mission number picks a block of ten numbered PlayerPrefs keys,
 * and each stored value indexes Give_star to choose a texture.
 */
using UnityEngine;
using UnityEngine.UI;

public class GiveStar : MonoBehaviour 
{
	public RawImage[] Stars; 
	/// <summary>
	/// Indexed directly by a stored star count, so it needs an entry for every value that can be
	/// saved, starting at 0.
	/// </summary>
	public Texture[] Give_star; 
	public RawImage[] Lock_Img;

	private int StarCount = 0;
	
	void Start ()
	{
	
	}
	
	void Update () 
	{
		// Rereads PlayerPrefs every frame, so the stars follow saved changes without an explicit
		// refresh.
		Set_star();
	}

	public void Set_star()
	{
		// Stars must hold at least this many images, or the loops throw IndexOutOfRangeException.
		int lev = 10;	

		// Only Missions 1 to 8 are handled; any other value leaves the current textures unchanged.
		if(PlayerPrefs.GetInt("Mission") == 1)
		{
			for(int i=0; i<lev; i++)
			{
				// For Mission 1, i = 0 to 9 reads "1_STAR" to "10_STAR".
				string starKey = (i + 1) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}
		else if(PlayerPrefs.GetInt("Mission") == 2)
		{
			for(int i=0; i<lev; i++)
			{
				// Each mission shifts the keys by ten: Mission 2 with i = 4 reads "15_STAR", and a
				// missing key yields 0, which shows Give_star[0].
				string starKey = (i + 11) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
							
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];			
			}
		}
		else if(PlayerPrefs.GetInt("Mission") == 3)
		{
			for(int i=0; i<lev; i++)
			{
				string starKey = (i + 21) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}
		else if(PlayerPrefs.GetInt("Mission") == 4)
		{
			for(int i=0; i<lev; i++)
			{
				string starKey = (i + 31) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}
		else if(PlayerPrefs.GetInt("Mission") == 5)
		{
			for(int i=0; i<lev; i++)
			{
				string starKey = (i + 41) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}	
		else if(PlayerPrefs.GetInt("Mission") == 6)
		{
			for(int i=0; i<lev; i++)
			{
				string starKey = (i + 51) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}
		else if(PlayerPrefs.GetInt("Mission") == 7)
		{
			for(int i=0; i<lev; i++)
			{
				string starKey = (i + 61) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}
		else if(PlayerPrefs.GetInt("Mission") == 8)
		{
			for(int i=0; i<lev; i++)
			{
				string starKey = (i + 71) + "_STAR";
				int Current_star = PlayerPrefs.GetInt(starKey);
				
				Stars[i].GetComponent<RawImage>().texture = Give_star[Current_star];					
			}
		}
	}
}
