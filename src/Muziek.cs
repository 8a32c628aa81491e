/*
 * Starts or stops this object's audio once after Start: PlayerPrefs muziekaan 0 plays, 1 stops,
 * other values leave it alone. The static once flag is shared by all instances.
 */
using UnityEngine;

[System.Serializable]
public class Muziek : MonoBehaviour
{
	[System.NonSerialized]
	public static bool once = true;

	public virtual void Start()
	{
		once = true;
	}
	
	public virtual void Update()
	{
		if(PlayerPrefs.GetInt("muziekaan") == 0  && once == true)		
		{ 
			audio.Play(); 
			once = false;
		}
		if(PlayerPrefs.GetInt("muziekaan") == 1  && once == true)		
		{
			audio.Stop(); 
			once = false;
		}
	}
} //class
