using UnityEngine;

/// <summary>
/// Plays this object's audio once at start, only while sound effects are switched on.
/// </summary>
public class PlaySound : MonoBehaviour
{

	

	// Use this for initialization
	void Start ()
	{


	if (MusicGlobal.soundfxon == 1) GetComponent<AudioSource>().Play();
	
	}
}
